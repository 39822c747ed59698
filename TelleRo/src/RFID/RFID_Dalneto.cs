namespace RFID
{
    /// <summary>
    /// The RFID tags of the printer's supplies: one on the media roll and one on the ribbon roll.
    /// Each is a block memory (RFID_Define defaults: 32 blocks of 4 bytes, blocks 3 to 29 in use)
    /// with its fields laid out below.
    /// </summary>
    public class RFID_Dalneto
    {
        private MediaTag_Define m_MediaTag = new MediaTag_Define();
        private RibbonTag_Define m_RibbonTag = new RibbonTag_Define();

        public MediaTag_Define MediaTag
        {
            get { return m_MediaTag; }
        }

        public RibbonTag_Define RibbonTag
        {
            get { return m_RibbonTag; }
        }
    }

    /// <summary>
    /// Media tag: the tag type letter "M", the part number (16 characters), the initial quantity
    /// and the gap between labels in tenths of a millimetre. The total length counts labels when
    /// the media has a gap, millimetres when it has none.
    /// </summary>
    public class MediaTag_Define : RFID_Define
    {
        public string TotalLenDispName = "Total Length";
        public string TotalLenUnit_Gap = "pcs";
        public string TotalLenUnit_NoGap = "mm";

        public MediaTag_Define()
        {
            AddField("TagType", "Tag Type", 3, 1, 8, TagFieldType.Type_String);
            AddField("PartNo", "Part No", 4, 1, 128, TagFieldType.Type_String);
            AddField("InitQty", "Initial Quantity", 8, 1, 16, TagFieldType.Type_UInt, "pcs", "65535", 0);
            AddField("GapValue", "Gap Value", 8, 17, 16, TagFieldType.Type_UInt, "mm", "6553.5", 1);
        }
    }

    /// <summary>
    /// Ribbon tag: the tag type letter "R", the part number (16 characters) and the initial length
    /// in metres.
    /// </summary>
    public class RibbonTag_Define : RFID_Define
    {
        public string TotalLenDispName = "Total Length";
        public string TotalLenUnit = "m";

        public RibbonTag_Define()
        {
            AddField("TagType", "Tag Type", 3, 1, 8, TagFieldType.Type_String);
            AddField("PartNo", "Part No", 4, 1, 128, TagFieldType.Type_String);
            AddField("InitQty", "Initial Length", 8, 1, 16, TagFieldType.Type_UInt, "m", "65535", 0);
        }
    }
}
