/*
 * Models one RFID tag operation as a set of properties that a property grid can show, grouped
 * under the "RFID" category with display names and descriptions. The base class holds the start
 * block, action, data type, bank, data and length, and ToString turns them into a one-line
 * summary. Two subclasses override only Data, so that reads and writes get different editing
 * support for that one field.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using TordaBex.RFIDUI;

namespace TordaBex
{
    public class RFIDObj
    {
        [System.ComponentModel.Category("RFID")]
        [System.ComponentModel.DisplayName("StartBlock")]
        [System.ComponentModel.Description("determine initial location")]
        public int StartBlock
        {
            get;
            set;
        }

        /// <summary>
        /// ReadOnly(true) stops a property grid from editing Action, so code must set it.
        /// </summary>
        [System.ComponentModel.Category("RFID")]
        [System.ComponentModel.DisplayName("Action")]
        [System.ComponentModel.Description("determine the action of RFID")]
        [System.ComponentModel.ReadOnly(true)]
        public RFIDActionEnum Action
        {
            get;
            set;
        }

        [System.ComponentModel.Category("RFID")]
        [System.ComponentModel.DisplayName("DataType")]
        [System.ComponentModel.Description("determine type of data")]
        public RFIDDataTypeEnum Type
        {
            get;
            set;
        }

        [System.ComponentModel.Category("RFID")]
        [System.ComponentModel.DisplayName("Bank")]
        [System.ComponentModel.Description("determine bank of data")]
        public RFIDBankEnum Bank
        {
            get;
            set;
        }

        /// <summary>
        /// Virtual so subclasses can put their own attributes on Data. The value stays in this base
        /// auto-property.
        /// </summary>
        [System.ComponentModel.Category("RFID")]
        [System.ComponentModel.DisplayName("Data")]
        [System.ComponentModel.Description("determine data")]
        public virtual string Data
        {
            get;
            set;
        }

        [System.ComponentModel.Category("RFID")]
        [System.ComponentModel.DisplayName("Length")]
        [System.ComponentModel.Description("determine length of data")]
        public int DataLength
        {
            get;
            set;
        }

        public override string ToString()
        {
            // With Action Read and Data "X", this gives "Read tag data to X". Any other action,
            // with its enum name N, gives "N X to tag".
            if (Action == RFIDActionEnum.Read)
                return Action.ToString() + " tag data to " + Data;
            else
                return Action.ToString() + " " + Data + " to tag";
        }

    }
    public class RFIDReadObj : RFIDObj
    {
        /// <summary>
        /// The attribute gives this read variant's Data its own type converter in the grid.
        /// </summary>
        [System.ComponentModel.TypeConverterAttribute(typeof(RFIDUI.ComboBoxItemConverter))]
        public override string Data
        {
            get
            {
                // The override just forwards to the base. It exists only to carry the attribute
                // above.
                return base.Data;
            }
            set
            {
                base.Data = value;
            }
        }
    }

    public class RFIDWriteObj:RFIDObj
    {
       
        /// <summary>
        /// Registers DataTypeEditor as the UITypeEditor that a property grid uses for a write
        /// object's Data.
        /// </summary>
        [System.ComponentModel.Editor(typeof(DataTypeEditor), typeof(UITypeEditor))]
        public override string Data {
            get
            {
                return base.Data;
            }
            set
            {
                base.Data = value;
            }
        }
        
    }

}
