/*
 * Request message types. XmlSerializer maps Req to a <Req> root, one of the roots SplitXML
 * recognizes, with each public property as a child element and null properties left out.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LibXML
{
    public class Req
    {
        /// <summary>
        /// Serializes as the enum member name, for example Print.
        /// </summary>
        public eActionType ActionType { get; set; }
        public String FileName { get; set; }

        public Node_Customize Customize { get; set; }
        public Req_PrintOption PrintOption { get; set; }
        public Node_PreviewOption PreviewOption { get; set; }

    }


    public class Node_PreviewOption
    {
        public String SaveBitmapName { get; set; }
        public String Zoom { get; set; }
    }

    /// <summary>
    /// Counts, darkness and speed are plain strings, so their text passes through unchecked.
    /// </summary>
    public class Req_PrintOption
    {
        public String Database { get; set; }
        public String DatabaseSQL { get; set; }
        public String DatabasePrintRange { get; set; }

        public String PrintNumber { get; set; }
        public String CopyNumber { get; set; }
        public String Darkness { get; set; }
        public String Speed { get; set; }
        public eOptionModule OptionModule { get; set; }

        public String PagePerCut { get; set; }
        public String StopPosition { get; set; }

        public ePrintMode PrintMode { get; set; }


        /// <summary>
        /// Each list serializes as a wrapper element named after the property, holding one element
        /// per item.
        /// </summary>
        public List<Variable> VariableList { get; set; }

        public List<SerialNo> SerialNoList { get; set; }

        public String PrinterInterface { get; set; }
    }


    public class Variable
    {
        /// <summary>
        /// XmlSerializer uses this parameterless constructor to create instances when reading.
        /// </summary>
        public Variable()
        {

        }
        public Variable(String mName, String mValue)
        {
            Name = mName;
            Value = mValue;
        }
        public String Name { get; set; }
        public String Value { get; set; }
    }

    public class SerialNo
    {
        public SerialNo()
        {

        }
        public SerialNo(String mName, String mValue)
        {
            Name = mName;
            Value = mValue;
        }
        public String Name { get; set; }

        public String Value { get; set; }
    }
}
