/*
 * Holds print settings for an RFID tag and turns the tag's field values into a text block.
 * RFID_GetOutputData splits InfoString on commas into display names. It looks each name up in the
 * media or ribbon tag of the wrapped RFID_Panduit object, chosen by TagType. Each match becomes a
 * "name = value" line, and the lines are joined with CRLF. The tag's total-length name is handled
 * separately: its line prints TotalLen with a unit taken from the tag.
 */
using System;
using RFID;

namespace TelleRo
{
    public class ClsRFID
    {
        private RFID_Panduit m_RFID = new RFID_Panduit();

        public ClsRFID()
        {
        }

        public bool Enable { get; set; }

        public bool PrintInfo { get; set; }

        public string InfoString { get; set; }

        public string InfoFont { get; set; }

        public int FontRotation { get; set; }

        public int InfoPosX { get; set; }

        public int InfoPosY { get; set; }

        public int Timeout { get; set; }

        public int PrintTimeout { get; set; }

        public RFID.RFID_TAG_TYPE TagType { get; set; }

        public int TotalLen { get; set; }

        public string Remark { get; set; }

        public RFID_Panduit RFID
        {
            get { return m_RFID; }
            set { m_RFID = value; }
        }


        /// <summary>
        /// Returns an empty string when InfoString is null or when Enable or PrintInfo is false.
        /// Lines appear in InfoString order, and a name that matches no field adds nothing.
        /// </summary>
        public string RFID_GetOutputData()
        {
            if (this.InfoString == null)
            {
                return "";
            }

            // Split does no trimming, so "A, B" yields " B" with a leading space. Matching below
            // is case-sensitive, so that name finds no field.
            string[] strColName = this.InfoString.Split(',');
            string[] strFieldNameList;

            string strRet = "";

            if ((this.Enable) && (this.PrintInfo))
            {
                if (this.TagType == RFID_TAG_TYPE.MEDIA)
                {
                    strFieldNameList = this.RFID.MediaTag.GetFieldNameList();

                    for (int m = 0; m < strColName.Length; m++)
                    {
                        if (strColName[m] == this.RFID.MediaTag.TotalLenDispName)
                        {
                            // The no-gap unit is the default. It is kept when no GAP VALUE field
                            // exists, when its value does not parse as a float, or when it parses
                            // to zero.
                            string str = this.RFID.MediaTag.TotalLenUnit_NoGap;
                            for (int j = 0; j < strFieldNameList.Length; j++)
                            {
                                TagField_Define od = RFID.MediaTag.GetTagField(strFieldNameList[j]);
                                // ToUpper makes only this test case-insensitive, and the breaks
                                // mean only the first field so named is examined.
                                if (od.DispName.ToUpper() == "GAP VALUE")
                                {
                                    float gap;

                                    if (!float.TryParse(od.Value, out gap))
                                    {
                                        break;
                                    }
                                    
                                    if (gap == 0)
                                    {
                                        break;
                                    }

                                    // For a gap value of "3.5" and TotalLen 120, the line reads
                                    // "<name> = 120 <gap unit>".
                                    str = this.RFID.MediaTag.TotalLenUnit_Gap;
                                    break;
                                }
                            }

                            strRet += strColName[m] + " = " + this.TotalLen.ToString() + " " + str + "\r\n";
                        }
                        else
                        {
                            for (int i = 0; i < strFieldNameList.Length; i++)
                            {
                                TagField_Define tagField = RFID.MediaTag.GetTagField(strFieldNameList[i]);
                                
                                // The break makes the first field with this display name win.
                                if (tagField.DispName == strColName[m])
                                {
                                    strRet += tagField.DispName + " = " + tagField.Value + "\r\n";

                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Any TagType other than MEDIA reads the ribbon tag, whose total-length unit
                    // does not depend on a gap.
                    strFieldNameList = this.RFID.RibbonTag.GetFieldNameList();

                    for (int m = 0; m < strColName.Length; m++)
                    {
                        if (strColName[m] == this.RFID.RibbonTag.TotalLenDispName)
                        {
                            strRet += strColName[m] + " = " + this.TotalLen.ToString() + " " + this.RFID.RibbonTag.TotalLenUnit + "\r\n";
                        }
                        else
                        {
                            for (int i = 0; i < strFieldNameList.Length; i++)
                            {
                                TagField_Define tagField = RFID.RibbonTag.GetTagField(strFieldNameList[i]);

                                if (tagField.DispName == strColName[m])
                                {
                                    strRet += tagField.DispName + " = " + tagField.Value + "\r\n";

                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Strips the CRLF that ends the last appended line, so the block has no trailing line
            // break.
            if (strRet.Length > 2)
            {
                if (strRet.Substring(strRet.Length - 2, 2) == "\r\n")
                {
                    strRet = strRet.Substring(0, strRet.Length - 2);
                }
            }

            return strRet;
        }

    }
}
