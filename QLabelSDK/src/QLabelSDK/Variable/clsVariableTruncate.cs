/*
 * Holds a variable's cutting settings: each rule is a bool that switches it on, paired with the
 * start position, length, character count or symbol that rule takes. The settings cover extraction
 * from either side, removing characters from either side, trimming, dropping leading zeros, the
 * decimal point and numeric-only filtering.
 */
namespace QLabelSDK.Variable
{
    /// <summary>
    /// The cutting rules of a variable, applied in order by clsVariable.Run_Truncate; each rule is
    /// off until its flag is set.
    /// </summary>
    public class clsVariableTruncate
    {
        public bool Extract_Left { get; set; }
        public int Extract_Left_StartPos { get; set; }
        public int Extract_Left_DataLen { get; set; }
        public bool RemoveChar_Left { get; set; }
        public int RemoveChar_Left_CharNo { get; set; }
        public bool RemoveChar_Right { get; set; }
        public int RemoveChar_Right_CharNo { get; set; }
        public bool Trim_Left { get; set; }
        public bool Trim_Right { get; set; }
        public bool RemoveZero_Left { get; set; }
        public bool RemoveDecPt { get; set; }
        public string RemoveDecPt_Symbol { get; set; }
        public bool NumericDataOnly { get; set; }
        public string NumericDataOnly_Symbol { get; set; }
        public bool Extract_Right { get; set; }
        public int Extract_Right_StartPos { get; set; }
        public int Extract_Right_DataLen { get; set; }

        /// <summary>
        /// Positions, lengths and counts start at 1 and both symbols at "."; every flag stays
        /// false, so a new object cuts nothing.
        /// </summary>
        public clsVariableTruncate()
        {
            Extract_Left_StartPos = 1;
            Extract_Left_DataLen = 1;
            RemoveChar_Left_CharNo = 1;
            RemoveChar_Right_CharNo = 1;
            RemoveDecPt_Symbol = ".";
            NumericDataOnly_Symbol = ".";
            Extract_Right_StartPos = 1;
            Extract_Right_DataLen = 1;
        }

        public clsVariableTruncate Clone()
        {
            // MemberwiseClone copies every field, and all of them are bools, ints or immutable
            // strings, so the copy shares nothing that can change with its source.
            return (clsVariableTruncate)this.MemberwiseClone();
        }
    }
}
