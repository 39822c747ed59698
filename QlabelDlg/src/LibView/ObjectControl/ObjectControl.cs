/*
 * Declares internal delegate types for setting a CheckBox's checked state and for deleting from,
 * inserting at a position in, or passing an integer to a ComboBoxPro.
 */
using System.Windows.Forms;
using LibView.Componet;
using QLabelSDK;
using QLabelSDK.Component;

namespace LibView.ObjectControl
{
    delegate void CheckBoxCheck_CallBack(CheckBox mCheckBox, bool bCheck);
    delegate void ComboBoxPro_Delete_CallBack(ComboBoxPro Cbo, ComboItemPro CboItm);
    delegate void ComboBoxPro_Insert_CallBack(ComboBoxPro Cbo, ComboItemPro CboItm, int nPos);
    delegate void ComboBoxPro_Int_CallBack(ComboBoxPro Cbo, int nData);
}
