using System.Collections.Generic;
using System.Data;

namespace QLabelSDK
{
    /// <summary>
    /// One label: its objects in drawing order and the formats of its variables and serials.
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
        public string[] VariableFormat = new string[MaxVariable];
        public string[] SerialFormat = new string[MaxSerial];

        public int Count
        {
            get { return qlabel.Count; }
        }

        public void Add(GraphicShape obj)
        {
            qlabel.Add(obj);
        }
    }
}
