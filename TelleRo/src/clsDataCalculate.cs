/*
 * Adds and subtracts numbers held as fixed-length digit strings in bases up to 36, and strips
 * characters that are not valid digits from a TextBox. Init fills the digit tables, and
 * SetAddMinus builds a table holding the result of every pair of single digits; setting Radix
 * rebuilds that table. The public AddMinus pads the first operand through InitData. It then walks
 * the second operand's digits from the right, handing each one to the private AddMinus, which
 * applies it at one position and carries or borrows leftward. A carry past the leftmost digit is
 * dropped, so results wrap modulo Radix^DataLen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms ;
using System.Text.RegularExpressions;

namespace TelleRo
{
    /// <summary>
    /// 该类用于TextBox的进制显示
    /// 同时屏蔽无效字符
    /// 请添加该textbox的KeyPress和TextChanged事件
    /// </summary>
    class clsDataCalculate
    {
        private int m_Radix;                    //进制 10表示10进制，16表示16进制
        private int m_DataLen;                  //进制位数

        /// <summary>
        /// A symbol's index in this string is its digit value, so 36 symbols allow at most base 36.
        /// </summary>
        private const string SymbolString = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";   //进制转换符号串
        /// <summary>
        /// SymbolHash maps a value to its symbol char, DataHash maps a symbol back to its value,
        /// and AddMinusHash maps keys such as "7+5" to a two-char result of carry-or-borrow digit
        /// followed by result digit.
        /// </summary>
        private System.Collections.Hashtable SymbolHash = new System.Collections.Hashtable();
        private System.Collections.Hashtable DataHash = new System.Collections.Hashtable();
        private System.Collections.Hashtable AddMinusHash = new System.Collections.Hashtable();

        /// <summary>
        /// 进制
        /// </summary>
        public int Radix
        {
            get { return m_Radix; }
            // The add/minus table depends on the radix, so it is rebuilt whenever the radix
            // changes.
            set { m_Radix = value; SetAddMinus(); }
        }

        /// <summary>
        /// 数据长度
        /// </summary>
        public int DataLen
        {
            get { return m_DataLen; }
            set { m_DataLen = value; }
        }

        /// <summary>
        /// 默认进制为10进制，长度为10；
        /// </summary>
        public clsDataCalculate()
        {
            m_Radix = 10;
            m_DataLen = 10;
            Init();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="nRadix">进制</param>
        /// <param name="nDataLen">进制长度</param>
        public clsDataCalculate(int nRadix, int nDataLen)
        {
            m_Radix = nRadix;
            m_DataLen = nDataLen;
            Init();
        }

        /// <summary>
        /// 初始化进制转换符号，向hash里添加数据
        /// </summary>
        private void Init()
        {
            SymbolHash.Clear();
            DataHash.Clear();
            for (int i = 0; i < SymbolString.Length; ++i)
            {
                SymbolHash[i] = SymbolString[i];
                DataHash[SymbolString[i]] = i;
            }
            SetAddMinus();
        }

        /// <summary>
        /// 设置加减法表
        /// </summary>
        private void SetAddMinus()
        {
            AddMinusHash.Clear();
            int Index;
            string Data;
            for (int i = 0; i < Radix; ++i)
            {
                for (int j = 0; j < Radix; ++j)
                {
                    Index = i + j;
                    // Since i+j is below 2*Radix, the first char is 0 or 1; in base 16, "F+1"
                    // gives Index 16 and so "10".
                    Data = SymbolHash[Index / Radix].ToString() + SymbolHash[Index % Radix].ToString();
                    AddMinusHash[SymbolHash[i].ToString()+"+" + SymbolHash[j].ToString()] = Data;
             
            
                    Index = i - j ;
                    // A negative difference borrows one: in base 10, "5-7" gives -2, stored as "1"
                    // and "8".
                    if (Index < 0) Data = "1" + SymbolHash[Index + Radix].ToString();
                    else Data = "0" + SymbolHash[Index].ToString();

                    AddMinusHash[SymbolHash[i].ToString() + "-" + SymbolHash[j].ToString()] = Data;
                }
            }
        }

        /// <summary>
        /// 初始化数据长度，前补0
        /// </summary>
        /// <param name="DataA">数据1</param>
        /// <param name="DataB">数据2</param>
        /// <returns></returns>
        public string InitData(ref string DataA, ref string DataB)
        {
            if (string.IsNullOrEmpty(DataA)) DataA = "0";
            if (string.IsNullOrEmpty(DataB)) DataB = "0";
            // Over-long input keeps only its rightmost DataLen digits, e.g. DataLen 4 turns
            // "123456" into "3456".
            if (DataA.Length > m_DataLen)
                DataA = DataA.Substring(DataA.Length - m_DataLen);
            if (DataB.Length > m_DataLen)
                DataB = DataB.Substring(DataB.Length - m_DataLen);

            // Only DataA is zero-padded, e.g. "5" with DataLen 4 becomes "0005"; DataB is read
            // from its right end, so it needs no padding.
            return new string('0', m_DataLen - DataA.Length) + DataA;
        }

        /// <summary>
        /// 删除textbox中无效数据
        /// </summary>
        /// <param name="mTextBoxX">文本框</param>
        public void RemoveInvalidData(TextBox mTextBoxX)
        {
            try
            {
                int Index = mTextBoxX.SelectionStart;
                string Data = mTextBoxX.Text;

                // Walking backward keeps removals from shifting the indexes still to be checked;
                // Index ends at the lowest removed position.
                for (int i = Data.Length - 1; i >= 0; --i)
                {
                    if (m_Radix == 10)
                    {
                        if (!Regex.IsMatch(Data.Substring(i, 1), @"^[0-9]+$"))
                        {
                            Data = Data.Remove(i, 1);
                            Index = i;
                        }
                    }
                    else
                    {
                        // Base 16 accepts a-f and A-F, while any radix other than 10 or 16 accepts
                        // every letter A-Z and a-z.
                        string chr = m_Radix == 16 ? "F" : "Z";

                        string chrLower = chr.ToLower();

                        if (!Regex.IsMatch(Data.Substring(i, 1), @"^[0-9]+$") &&
                            !Regex.IsMatch(Data.Substring(i, 1), "^[a-" + chrLower + "]+$") &&
                            !Regex.IsMatch(Data.Substring(i, 1), "^[A-" + chr + "]+$"))
                        {
                            Data = Data.Remove(i, 1);
                            Index = i;
                        }
                    }
                }

                if (Data.Length != mTextBoxX.Text.Length)
                {
                    mTextBoxX.Text = Data;
                    mTextBoxX.SelectionStart = Index;
                }
                // Upper case keeps the text matching the table keys, which use upper-case symbols.
                mTextBoxX.Text = mTextBoxX.Text.ToUpper();
                // Empty text is replaced by "0".
                if (mTextBoxX.Text.Trim() == "") mTextBoxX.Text = "0";
                // Assigning Text moves the caret, so it is put back at the saved position.
                mTextBoxX.SelectionStart = Index;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 加减法实现
        /// </summary>
        /// <param name="DataA">数据1</param>
        /// <param name="DataB">数据2</param>
        /// <param name="nPos">操作第nPos位的值</param>
        /// <param name="Operator">操作符 + 或 - (按照加减法表的key中的顺序这么设定的)</param>
        /// <returns></returns>
        private bool AddMinus(ref string DataA, char DataB, int nPos, string Operator)
        {
            // A false result makes the caller stop processing further digits.
            if (nPos >= DataA.Length) return false;

            char[] valueA = DataA.ToCharArray();
            string ValueB = DataB.ToString();

            while (true)
            {
                // The same operator is used for the carry, so a carried 1 is added and a borrowed
                // 1 is subtracted.
                string Data = AddMinusHash[valueA[nPos] + Operator + ValueB].ToString();

                valueA[nPos] = Data[1];
                // A leading '0' means no carry or borrow, so propagation stops here.
                if (Data[0] == '0')
                {
                    break;
                }
                else
                {
                    nPos--;
                    ValueB = Data[0].ToString();
                    // A carry beyond the leftmost digit is discarded. In base 10 with DataLen 4,
                    // "5" minus "7" borrows through every position and yields "9998".
                    if (nPos < 0)
                    {
                        break;
                    }
                }
            }

            DataA = new string(valueA);
            return true;
        }

        /// <summary>
        /// 高精度数字处理加减法
        /// </summary>
        /// <param name="DataA">数据1</param>
        /// <param name="DataB">数据2</param>
        /// <returns></returns>
        public string AddMinus(string DataA, string DataB, string Operator)
        {
            int Index;
            char Data;
            string strData = "";

            try
            {
                strData = InitData(ref DataA, ref DataB);
                // The i-th digit from DataB's right is applied to the i-th position from strData's
                // right.
                for (int i = 0; i < DataB.Length; i++)
                {
                    Data = DataB[DataB.Length - 1 - i];
                    Index = strData.Length - 1 - i;
                    if (!AddMinus(ref strData, Data, Index, Operator))
                    {
                        break;
                    }

                }

            }
            catch (Exception ex)
            {
                // Exceptions are shown in a message box, and whatever strData holds at that point
                // is returned.
                MessageBox.Show(ex.ToString());
            }


            return strData;
        }

        /// <summary>
        /// 高精度数字处理加法
        /// </summary>
        /// <param name="DataA">数据1</param>
        /// <param name="DataB">数据2</param>
        /// <returns></returns>
        public string Add(string DataA, string DataB)
        {
            // Addition is the shared routine called with "+".
            return AddMinus(DataA, DataB, "+");

        }

        /// <summary>
        /// 高精度数字处理减法
        /// </summary>
        /// <param name="DataA">数据1</param>
        /// <param name="DataB">数据2</param>
        /// <returns></returns>
        public string Minus(string DataA, string DataB)
        {
            // Subtraction is the shared routine called with "-".
            return AddMinus(DataA, DataB, "-");
        }
    }
}
