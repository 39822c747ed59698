using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Data.OleDb;
using System.Data.Odbc;
using QLabelSDK;

#pragma warning disable 6019

namespace GlobalForm
{
    #region QLabel
#if GLOBALFORM_OWN_ENUMS // Second copy, left out: PromptType and NumericBase are built once, in 014 QLabelSDK GlobalEnum.cs (namespace GlobalForm).
    public enum NumericBase
    {
        Base_10,
        Base_16,
        Base_36
    }
    public enum PromptType
    {
        Serial,
        Variable
    }
#endif
	public class LinkedVar
	{
        #region LinkVariable Data
        /// <summary>
        /// UpdateLinkVariableData returns at once until this flag is set through
        /// SetUpdateLinkVariableDataGo.
        /// </summary>
        private static bool bUpdateLinkVariableDataGo = false;
        public static void SetUpdateLinkVariableDataGo(bool bSet)
        {
            bUpdateLinkVariableDataGo = bSet;
        }
        /// <summary>
        /// Rewrites each linked variable format with the current printing data of the object it
        /// names. Linked variables take the last LinkedVariable slots of VariableFormat, from index
        /// MaxVariable - LinkedVariable onward. k walks those slots while j counts them.
        /// </summary>
        public static void UpdateLinkVariableData()
        {
            int j;
            int k = QLabel.MaxVariable - QLabel.LinkedVariable;
            if (!bUpdateLinkVariableDataGo)
                return;
            string[] mFormat = new string[QLabel.LinkedVariable];
            ArrayList mArrayList = new ArrayList();
            ArrayList mArrayListData = new ArrayList();

            GetObjectNameList(mArrayList, mArrayListData, null, PrintJob.gQLabel.VariableFormat);

            for (j = 0; j < QLabel.LinkedVariable; j++)
            {
                if (!string.IsNullOrEmpty(PrintJob.gQLabel.VariableFormat[k]))
                {
                    // A format is comma-separated. Field 1 holds "prefix:ObjectLabel", and the
                    // label after the colon is looked up among the label's objects.
                    string[] str = PrintJob.gQLabel.VariableFormat[k].Split(new Char[] { ',' });
                    string[] startpositiond = str[1].Split(new Char[] { ':' });
                    if (startpositiond.Length >= 2)
                    {
                        int index = mArrayList.IndexOf(startpositiond[1]);
                        if (index >= 0)
                        {
                            mFormat[j] = mArrayListData[index].ToString();
                            // Emptied first because the loop below appends every field again.
                            PrintJob.gQLabel.VariableFormat[k] = "";
                            // Fields are rejoined with commas, and field 3 is replaced by the
                            // object's data. A format with three or fewer fields comes back
                            // unchanged. Example: "a,b:Text1,c,old" with Text1 printing "ABC"
                            // becomes "a,b:Text1,c,ABC".
                            for (int i = 0; i < str.Length; i++)
                            {
                                if (str.Length > 2)
                                {
                                    if (i == 3)
                                    {
                                        PrintJob.gQLabel.VariableFormat[k] += mFormat[j];
                                    }
                                    else
                                    {
                                        PrintJob.gQLabel.VariableFormat[k] += str[i];
                                    }
                                }
                                else
                                {
                                    PrintJob.gQLabel.VariableFormat[k] += str[i];
                                }
                                if (i == str.Length - 1)
                                    break;
                                PrintJob.gQLabel.VariableFormat[k] += ",";
                            }
                        }
                    }
                }
                k++;
            }
        }

        /// <summary>
        /// True only for data of exactly "^V" plus two digits whose number is at or above
        /// MaxVariable - LinkedVariable, the linked range. varID is set from the digits even when
        /// the result is false, e.g. "^V07" gives 7.
        /// </summary>
        public static bool IsLinkVarObject(string mData, ref int varID)
        {
            if (mData.Length != 4)
                return false;
            
            string temp = mData.Substring(0, 2);
            if (temp != "^V")
                return false;

            string startposition = mData.Substring(2, 2);
            if (!Char.IsDigit(startposition[0]))
                return false;
            if (!Char.IsDigit(startposition[1]))
                return false;

            varID = Convert.ToInt16(startposition);
            if (varID >= 0 && varID < (QLabel.MaxVariable - QLabel.LinkedVariable)) 
                return false;
            else
                return true;
        }
        /// <summary>
        /// Shows one message listing the labels of barcode objects with linked data whose content
        /// fails IsCodeValid, then returns false. Returns true when none fail.
        /// </summary>
        public static bool CheckedLinkVariableData1()
        {
            int varID = 0;
            string warningMsg = "";
            for (int i = 0; i < PrintJob.gQLabel.Count; i++)
            {
                if (PrintJob.gQLabel.qlabel[i] is Graphic)
                {
                    Graphic item = ((Graphic)(PrintJob.gQLabel.qlabel[i]));
                    if (IsLinkVarObject(item.Data, ref varID))
                    {

                        // This is an exact type match, so a subclass of any type below reaches the
                        // final else and is not checked.
                        Type temptype = item.GetType();
                        if (temptype == typeof(BarCode))
                        {
                            if (((BarCode)item).IsCodeValid() == true)
                                continue;
                        }
                        else if (temptype == typeof(GS1DataBar))
                        {
                            if (((GS1DataBar)item).IsCodeValid() == true)
                                continue;
                        }
                        else if (temptype == typeof(GS1Composite))
                        {
                            if (((GS1Composite)item).IsCodeValid() == true)
                                continue;
                        }
                        else if (temptype == typeof(DataMatrix))
                        {
                            if (((DataMatrix)item).IsCodeValid() == true)
                                continue;
                        }
                        else if (temptype == typeof(MaxiCode))
                        {
                            if (((MaxiCode)item).IsCodeValid() == true)
                                continue;
                        }
                        else if (temptype == typeof(MicroPdf417))
                        {
                            if (((MicroPdf417)item).IsCodeValid() == true)
                                continue;
                        }
                        else if (temptype == typeof(Pdf417))
                        {
                            if (((Pdf417)item).IsCodeValid() == true)
                                continue;
                        }
                        else if (temptype == typeof(QRCode))
                        {
                            if (((QRCode)item).IsCodeValid() == true)
                                continue;
                        }
                        else
                        {
                            continue;
                        }

                        warningMsg += item.ItemLabel; 
                        // No separator is added after an object at the last index of the label.
                        if (i == PrintJob.gQLabel.Count - 1)
                            break;
                        warningMsg += ", ";
                    }
                }
                
            }
            if (!string.IsNullOrEmpty(warningMsg))
            {
                warningMsg += "Data Not Valid !";
                MessageBox.Show(warningMsg);
                return false;
            }
            else
            {
                return true;
            }
        }
        public static bool CheckedLinkVariableData2()
        {
            return true;
        }
        // 获取列表的内容
        public static void GetObjectNameList(ArrayList mArrayList, ArrayList mtagList, string excludeName, string[] variableFormat, eLinkMode linkMode = eLinkMode.DisplayData)
        {

            // Fills two parallel lists that share an index: object labels and their current
            // printing data (their data as written for eLinkMode.OriginalData). When labels repeat,
            // only the first object counts; RichTextImage objects and the object named excludeName
            // are left out. Any exception is shown in a message box, and the lists keep what was
            // added so far.
            mArrayList.Clear();
            mtagList.Clear();
            try
            {
                Hashtable hs = new Hashtable();//用来验证object有没有加进去
                for (int i = 0; i < PrintJob.gQLabel.Count; i++)
                {
                    if (PrintJob.gQLabel.qlabel[i] is Graphic)
                    {

                        if (((Graphic)(PrintJob.gQLabel.qlabel[i])).GetType() == typeof(RichTextImage))
                            continue;

                        string label = ((GraphicShape)(PrintJob.gQLabel.qlabel[i])).ItemLabel;
                        if (!hs.ContainsKey(label) && label != excludeName)
                        {
                            hs[label] = true;
                            Graphic gra = (Graphic)(PrintJob.gQLabel.qlabel[i]);
                            mArrayList.Add(label);
                            mtagList.Add(linkMode == eLinkMode.DisplayData ? gra.FillPrintingData(false) : gra.Data);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion
    }
    #endregion  
}
