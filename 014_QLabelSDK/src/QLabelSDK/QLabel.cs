using System.Collections.Generic;
using System.Data;

namespace QLabelSDK
{
    /// <summary>
    /// One label: its objects in drawing order and the formats of its variables and serial
    /// counters.
    /// </summary>
    public class QLabel
    {
        /// <summary>Variable slots of a label; the last LinkedVariable of them hold linked variables.</summary>
        public const int MaxVariable = 100;
        public const int LinkedVariable = 10;
        public const int MaxSerial = 100;

        /// <summary>The database row whose fields the objects print from, set before each printed row.</summary>
        public static DataRow DataRow;

        public List<GraphicShape> qlabel = new List<GraphicShape>();
        /// <summary>
        /// Variable nn (^Vnn) as "MaxChar,Prompt,Alignment,Value[,PromptMode]", e.g.
        /// "5,LotNo,jl5,A1234,0".
        /// </summary>
        public string[] VariableFormat = new string[MaxVariable];
        /// <summary>Serial counter nn (^Cnn) as "Value,Step,Prompt", e.g. "0001,+1,Serial".</summary>
        public string[] SerialFormat = new string[MaxSerial];

        public int Count
        {
            get { return qlabel.Count; }
        }

        /// <summary>
        /// The current value of variable nn: field 3 of its format, cut to its MaxChar.
        /// </summary>
        public string VariableValue(int index)
        {
            if (index < 0 || index >= MaxVariable || string.IsNullOrEmpty(VariableFormat[index]))
                return "";
            string[] fields = VariableFormat[index].Split(',');
            if (fields.Length < 4)
                return "";
            string value = fields[3];
            int maxChar;
            if (int.TryParse(fields[0], out maxChar) && maxChar > 0 && value.Length > maxChar)
                value = value.Substring(0, maxChar);
            return value;
        }

        /// <summary>The current value of serial counter nn: field 0 of its format.</summary>
        public string SerialValue(int index)
        {
            if (index < 0 || index >= MaxSerial || string.IsNullOrEmpty(SerialFormat[index]))
                return "";
            return SerialFormat[index].Split(',')[0];
        }
    }
}
