/*
 * Supplies a description attribute whose text is chosen from the barcode type given at
 * construction rather than from the string passed to the base attribute.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
using SocketSDK;
using LogLib;
using MyWordArt;
namespace QLabelSDK
{
     [AttributeUsage(AttributeTargets.All)]
     internal class _Description : System.ComponentModel.DescriptionAttribute
        {
            private bool _updated = false;

            private BarCodeType bt;
            internal _Description(string description, BarCodeType bt)
                : base(description)
            {
                this.bt = bt;
            }

            public override string Description
            {
                // Code39 yields "111" and every other type "222"; the constructor's description
                // string is never returned by this getter.
                get
                {
                    if (bt == BarCodeType.Code39)
                    {
                        return "111";
                    }
                    else
                    {
                        return "222";
                    }
                }
            }
        }
}
