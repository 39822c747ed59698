using System.Windows.Forms;
using LibView.Componet;
using LibView.ObjectControl;
using QLabelSDK;
using QLabelSDK.Component;
using System.Data.Sql;
