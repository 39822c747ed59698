/*
 * Holds a transaction ID and ten free-form string parameters, nested in both Req and Resp as a
 * <Customize> element; any null property produces no element.
 */
using System;
using System.Xml.Serialization;

namespace LibXML
{
    public class Node_Customize
    {
        public String TxnID { get; set; }
        public String Para_01 { get; set; }
        public String Para_02 { get; set; }
        public String Para_03 { get; set; }
        public String Para_04 { get; set; }
        public String Para_05 { get; set; }
        public String Para_06 { get; set; }
        public String Para_07 { get; set; }
        public String Para_08 { get; set; }
        public String Para_09 { get; set; }
        public String Para_10 { get; set; }

    }
}
