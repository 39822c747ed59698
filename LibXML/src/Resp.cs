/*
 * Response message serialized with a <Resp> root, reusing the request's Customize and
 * PreviewOption node types; codes, dates and times are plain strings.
 */
using System;
using System.Xml.Serialization;

namespace LibXML
{
    public class Resp
    {
        public String RespCode { get; set; }
        public String RespMessage { get; set; }


        public eActionType ActionType { get; set; }
        public String FileName { get; set; }

        public String ActionDate { get; set; }
        public String ActionTime { get; set; }

        public Node_Customize Customize { get; set; }
        public Node_PreviewOption PreviewOption { get; set; }

    }
}
