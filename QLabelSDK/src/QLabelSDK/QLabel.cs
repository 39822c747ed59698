using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using QLabelSDK.Command;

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

        /// <summary>Calculated variables (their operations) a label may hold.</summary>
        public const int MaxVariableOp = 100;
        /// <summary>The data source of the label being printed and the record it is at.</summary>
        public static DataTable sDataSource;
        public static int sRowIndex;
        /// <summary>Windows printing draws the objects straight onto the page.</summary>
        public static bool PrintDoc_DirectDrawing;
        /// <summary>Printing to file packs the commands and a picture of the label for the app
        /// (SaveForAppBitmap).</summary>
        public static bool SaveForApp;
        public static Bitmap SaveForAppBitmap;

        /// <summary>Operations of calculated variables, one a line.</summary>
        public List<string> VariableOpFormat = new List<string>();
        /// <summary>Options of variables as "Vnn,..." lines.</summary>
        public List<string> VariableOption = new List<string>();
        /// <summary>The characters a serial counter counts with, when not the digits.</summary>
        public string[] SerialCustomSequence = new string[MaxSerial];
        /// <summary>A serial counter carries into its leading characters too.</summary>
        public bool[] bSerialSpecialCarry = new bool[MaxSerial];
        public string SerialLeadingCode = "";
        public string DateFormat = "";
        public string TimeFormat = "";
        /// <summary>The records the label prints, and the one it is at.</summary>
        public DataTable DataSource;
        public int RowIndex;

        public GraphicShape this[int index]
        {
            get { return qlabel[index]; }
            set { qlabel[index] = value; }
        }

        public void Draw(Graphics g)
        {
            foreach (GraphicShape obj in qlabel)
                obj.Draw(g);
        }

        public List<GraphicShape> GetAllSelected()
        {
            return qlabel.Where(obj => obj.Selected).ToList();
        }

        #region Undo and redo
        private readonly Stack<ICommand> undoCommands = new Stack<ICommand>();
        private BatchObjectChangedCommand batch;

        /// <summary>
        /// Records that obj changed from old (a clone taken before the change): a command that
        /// gives obj back the properties that differ. Between BatchObjectChangedStart and End the
        /// changes are one step.
        /// </summary>
        public void ObjectChanged(GraphicShape obj, GraphicShape old)
        {
            ArrayList names = new ArrayList(), oldValues = new ArrayList();
            foreach (PropertyInfo p in obj.GetType().GetProperties())
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 || p.GetSetMethod() == null)
                    continue;
                object before = p.GetValue(old, null);
                if (!Equals(before, p.GetValue(obj, null)))
                {
                    names.Add(p.Name);
                    oldValues.Add(before);
                }
            }
            if (names.Count == 0)
                return;
            StateChangedCommand command = new StateChangedCommand(obj, names, oldValues);
            if (batch != null)
                batch.AddCommand(command);
            else
                AddCommand(command);
        }

        public void BatchObjectChangedStart()
        {
            batch = new BatchObjectChangedCommand();
        }

        public void BatchObjectChangedEnd()
        {
            if (batch != null && batch.getCountOfCmd() > 0)
                AddCommand(batch);
            batch = null;
        }

        private void AddCommand(ICommand command)
        {
            undoCommands.Push(command);
        }
        #endregion

        #region Numbering orders
        /// <summary>Rows from the top, each from left to right.</summary>
        public void SortWithXY()
        {
            Sort(qlabel.OrderBy(o => o.Y).ThenBy(o => o.X));
        }

        /// <summary>Columns from the left, each from top to bottom.</summary>
        public void SortWithXY2()
        {
            Sort(qlabel.OrderBy(o => o.X).ThenBy(o => o.Y));
        }

        /// <summary>Rows from the top, each from right to left.</summary>
        public void SortWithXY3()
        {
            Sort(qlabel.OrderBy(o => o.Y).ThenByDescending(o => o.X));
        }

        /// <summary>Columns from the right, each from top to bottom.</summary>
        public void SortWithXY4()
        {
            Sort(qlabel.OrderByDescending(o => o.X).ThenBy(o => o.Y));
        }

        /// <summary>The TMP-002 prints one row of markers: from left to right.</summary>
        public void SortTMP002()
        {
            Sort(qlabel.OrderBy(o => o.X));
        }

        private void Sort(IEnumerable<GraphicShape> order)
        {
            List<GraphicShape> sorted = order.ToList();
            qlabel.Clear();
            qlabel.AddRange(sorted);
        }
        #endregion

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

        /// <summary>Labels of the job drawn before the one being drawn now, by which the serial
        /// counters have stepped.</summary>
        internal static int LabelsBefore;

        /// <summary>
        /// The current value of serial counter nn: field 0 of its format, its trailing digits
        /// stepped (field 1, e.g. +1) once for each label drawn before, e.g. "A0009,+1" gives A0011
        /// on the third label.
        /// </summary>
        public string SerialValue(int index)
        {
            if (index < 0 || index >= MaxSerial || string.IsNullOrEmpty(SerialFormat[index]))
                return "";
            string[] fields = SerialFormat[index].Split(',');
            string value = fields[0];
            int step, digits = value.Length;
            while (digits > 0 && char.IsDigit(value[digits - 1]))
                digits--;
            long number;
            if (LabelsBefore == 0 || fields.Length < 2 || !int.TryParse(fields[1], out step) ||
                !long.TryParse(value.Substring(digits), out number))
                return value;
            number = System.Math.Max(0, number + (long)step * LabelsBefore);
            return value.Substring(0, digits) + number.ToString().PadLeft(value.Length - digits, '0');
        }
    }
}
