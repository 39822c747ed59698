using System.Data.Common;
using System.Windows.Forms;
using LibController.Api;
using LibView;
using LibView.Componet;
using LibView.ObjectControl;
using QLabelSDK;
using QLabelSDK.Component;
using QLabelSDK.Document;
using QLabelSDK.ObjectControl;
using QLabelSDK.Printer;
using ErrCode = QLabelSDK.GlobalEnum.ErrCode;
using FormType = QLabelSDK.GlobalEnum.FormType;
using System.Data.Sql;
using QLabelSDK_64;

namespace LibController
{
    /// <summary>
    /// Signature for marshalling a text update onto the control's UI thread, e.g. through
    /// Control.Invoke. A type of the same name is declared separately in LibView.
    /// </summary>
    delegate void TextChange_CallBack(Control mControl, string mData);
}
