/*
 * Holds the RFID print settings for a label and turns the loaded tag's fields into a block of
 * "name = value" lines. RFID_GetOutputData splits the comma-separated InfoString into names and
 * uses TagType to choose the media tag or the ribbon tag of the held RFID_Dalneto object. For each
 * name it appends the matching field's value, or for the total length entry it appends TotalLen
 * with a unit. Lines are produced only when Enable and PrintInfo are both set; otherwise the
 * result is an empty string.
 */
using System;
using RFID;

namespace TelleRo
{
    public class ClsRFID
    {
        /// <summary>
        /// Created with the object so that RFID_GetOutputData can read tag fields before anything
        /// is assigned; the RFID property setter replaces it.
        /// </summary>
        private RFID.RFID_Dalneto m_RFID = new RFID.RFID_Dalneto();

        public ClsRFID()
        {
            // Nothing loads these before the RFID dialog shows them: they start inside its boxes'
            // ranges (a tag reply wait of 5 to 15 s), with no info fields, font or remarks yet.
            Timeout = 5000;
            InfoString = "";
            InfoFont = "";
            Remark = "";
        }

        public bool Enable { get; set; }
        public bool PrintInfo { get; set; }
        public String InfoString { get; set; }
        public String InfoFont { get; set; }
        public int FontRotation { get; set; }
        public int InfoPosX { get; set; }
        public int InfoPosY { get; set; }
        public int Timeout { get; set; }
        public int PrintTimeout { get; set; }
        public RFID.RFID_TAG_TYPE TagType { get; set; }
        public int TotalLen { get; set; }
        public string Remark { get; set; }

        public RFID.RFID_Dalneto RFID
        {
            get { return m_RFID; }
            set { m_RFID = value; }
        }

        public string RFID_GetOutputData()
        {
            if (InfoString == null) return "";

            // Names are compared exactly as split, so spaces after commas stay part of them; for
            // example "A, B" yields "A" and " B".
            string[] tag_name_list = InfoString.Split(new char[] { ',' });
            string[] field_name;
            string strRet = "";

            if (Enable && PrintInfo)
            {
                if (this.TagType == RFID_TAG_TYPE.MEDIA_TAG)
                {
                    field_name = RFID.MediaTag.GetFieldNameList();
                    for (int intIdx = 0; intIdx < tag_name_list.Length; intIdx++)
                    {
                        // The total length entry is printed from TotalLen, not from a tag field,
                        // and its unit depends on the gap value found below.
                        if (tag_name_list[intIdx] == RFID.MediaTag.TotalLenDispName)
                        {
                            string str_unit = RFID.MediaTag.TotalLenUnit_NoGap;
                            for (int i = 0; i < field_name.Length; i++) // search gap value
                            {
                                TagField_Define tagScan = this.RFID.MediaTag.GetTagField(field_name[i]);
                                // Only the first field whose display name reads GAP VALUE, in any
                                // letter case, is checked. A nonzero parsed value switches to the
                                // gap unit, while zero or unparsable text keeps the no-gap unit.
                                if (tagScan.DispName.ToUpper() == "GAP VALUE")
                                {
                                    float val = 0;
                                    if (float.TryParse(tagScan.Value, out val)) // if need set gap unit
                                        if (val != 0) str_unit = RFID.MediaTag.TotalLenUnit_Gap;
                                    break;
                                }
                            }
                            strRet = strRet + tag_name_list[intIdx] + " = " + TotalLen.ToString() + " " + str_unit + "\r\n";
                        }
                        else
                        {
                            for (int i = 0; i < field_name.Length; i++)
                            {
                                TagField_Define tagScan = this.RFID.MediaTag.GetTagField(field_name[i]);
                                // A name with no matching field is skipped without output, and
                                // only the first match is written.
                                if (tagScan.DispName == tag_name_list[intIdx])
                                {
                                    strRet = strRet + tagScan.DispName + " = " + tagScan.Value + "\r\n";
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    field_name = RFID.RibbonTag.GetFieldNameList();
                    for (int intIdx = 0; intIdx < tag_name_list.Length; intIdx++)
                    {
                        if (tag_name_list[intIdx] == RFID.RibbonTag.TotalLenDispName)
                        {
                            // Ribbon tags use a single total length unit and need no gap lookup.
                            strRet = strRet + tag_name_list[intIdx] + " = " + TotalLen.ToString() + " " + RFID.RibbonTag.TotalLenUnit + "\r\n";
                        }
                        else
                        {
                            for (int i = 0; i < field_name.Length; i++)
                            {
                                TagField_Define tagScan = this.RFID.RibbonTag.GetTagField(field_name[i]);
                                if (tagScan.DispName == tag_name_list[intIdx])
                                {
                                    strRet = strRet + tagScan.DispName + " = " + tagScan.Value + "\r\n";
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Drops the final line break so the text ends on the last value; for example "A =
            // 1\r\nB = 2\r\n" becomes "A = 1\r\nB = 2".
            if (strRet.Length > 2)
                if (strRet.Substring(strRet.Length - 2, 2) == "\r\n")
                    strRet = strRet.Substring(0, strRet.Length - 2);
            return strRet;
        }
    }
}
