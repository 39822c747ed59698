using System;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// What is cut from a text object's data before it is shown: spaces at either end, a number of
    /// characters removed from or kept at either end, and the zeros after a decimal point.
    /// </summary>
    [Serializable]
    public class clsCharTruncateRule
    {
        [XmlAttribute] public bool TrimLeft { get; set; }
        [XmlAttribute] public bool TrimRight { get; set; }
        [XmlAttribute] public bool RemoveCharLeft { get; set; }
        [XmlAttribute] public int RemoveCharLeftNo { get; set; }
        [XmlAttribute] public bool RemoveCharRight { get; set; }
        [XmlAttribute] public int RemoveCharRightNo { get; set; }
        [XmlAttribute] public bool KeepCharLeft { get; set; }
        [XmlAttribute] public int KeepCharLeftNo { get; set; }
        [XmlAttribute] public bool KeepCharRight { get; set; }
        [XmlAttribute] public int KeepCharRightNo { get; set; }
        [XmlAttribute] public bool RemoveDotZero { get; set; }

        /// <summary>
        /// The data with the rules applied in the order of the dialog: trim, remove, keep, then
        /// the decimal zeros ("12.500" gives "12.5", "12.0" gives "12").
        /// </summary>
        public string Apply(string s)
        {
            if (TrimLeft) s = s.TrimStart();
            if (TrimRight) s = s.TrimEnd();
            if (RemoveCharLeft) s = s.Substring(Math.Min(s.Length, Math.Max(0, RemoveCharLeftNo)));
            if (RemoveCharRight) s = s.Substring(0, s.Length - Math.Min(s.Length, Math.Max(0, RemoveCharRightNo)));
            if (KeepCharLeft) s = s.Substring(0, Math.Min(s.Length, Math.Max(0, KeepCharLeftNo)));
            if (KeepCharRight) s = s.Substring(s.Length - Math.Min(s.Length, Math.Max(0, KeepCharRightNo)));
            if (RemoveDotZero && s.IndexOf('.') >= 0)
                s = s.TrimEnd('0').TrimEnd('.');
            return s;
        }

        public clsCharTruncateRule Clone()
        {
            return (clsCharTruncateRule)MemberwiseClone();
        }
    }
}
