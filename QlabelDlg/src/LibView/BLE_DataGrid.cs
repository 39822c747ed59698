/*
 * Declares internal delegate types for clearing a DataGridView or filling it from a BLEInfo, plus
 * two step enums.
 */
using System.Windows.Forms;
using LibView.ObjectControl;
using LibBLE;

namespace LibView
{
    delegate void ClearGrid_CallBack(DataGridView mGrid);
    delegate void UpdateGrid_CallBack(DataGridView mGrid, BLEInfo mBLEInfo);

    enum eActionStep
    {
        InsertMode,
        SelectAi,
        SetData
    }

    enum eRunStep
    {
        First,
        Normal,
        Final
    }
}
