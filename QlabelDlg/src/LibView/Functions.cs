/*
 * Defines public enums for a value's source, sort order, special-character mode and insert
 * position. Alias members reuse existing values. Internal delegate types each pair a control with
 * the value to set on it.
 */
using QLabelSDK.Component;
using System.Windows.Forms;
using MySqlConnector;
using QLabelSDK;
using LibController;
using LibView.ObjectControl;
using LibView.Componet;

namespace LibView
{
    /// <summary>
    /// Values start at 1, so default(SelectType), which is 0, matches no named member.
    /// </summary>
    public enum SelectType
    {
        Text = 1,
        Serial = 2,
        Variable = 3,
        ObjectValue = 4,
        DataBaseField = 5,
        Date = 6,
        Time = 7,
        DownloadImage = 8,
        // The spellings 006's dialogs use.
        SERIAL = Serial,
        VARIABLE = Variable,
        DATAFIELD = DataBaseField,
        DatabaseField = DataBaseField,
        ObjectLibForLink = ObjectValue,
        SvgImageLib = DownloadImage
    }

    public enum Sort
    {
        NoSort = 0,
        Ascending = 1,
        Descending = 2
    }

    public enum eSpecialCharType
    {
        Normal,
        Code128,
        GS1
    }

    public enum eInsertMode
    {
        ReplaceAll,
        Insert,
        Append,
        // The AI wizard's insert positions (006): at the start of the data, at the last cursor, at its end.
        AddAtStart,
        /// <summary>
        /// AddAtStart takes the next value after Append, which is 3. AddAtLastCursor and AddAtEnd
        /// equal Insert (1) and Append (2), so code comparing these values treats each pair as one.
        /// </summary>
        AddAtLastCursor = Insert,
        AddAtEnd = Append
    }

    delegate void TreeView_CallBack(TreeViewPro mTreeView);
    delegate void NodeAdd_CallBack(TreeNodeCollection mTreeNodeCollection, TreeNode mTreeNode);
    delegate void NodeClear_CallBack(TreeNode mTreeNode);
    delegate void SetComboIdx_CallBack(ComboBoxPro mControl, int nIdx);
    delegate void SetTextBox_CallBack(TextBox mControl, string mData);
    /// <summary>
    /// This type is separate from the LibController delegate of the same name, and instances of one
    /// do not convert to the other.
    /// </summary>
    delegate void TextChange_CallBack(Control mControl, string mData);
    delegate void SetIpAddressInput_CallBack(TextBox mControl, string mData);
    delegate void SetNumericUpDown_CallBack(NumericUpDown mControl, decimal mData);
    delegate void VisibleChange_CallBack(Control mControl, bool bVisible);
}
