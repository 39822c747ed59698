/*
 * Declares a delegate type, internal to this assembly, that takes a control and a string.
 */
using System.Data.Common;
using System.Windows.Forms;
using LibView;
using LibView.Componet;
using LibView.ObjectControl;
using QLabelSDK;
using QLabelSDK.Component;
using System.Data.Sql;

namespace LibController
{
    delegate void TextChange_CallBack(Control mControl, string mData);
}
