/*
 * Declares helper types nested in the PageSetup form: an enumeration of label shapes and two plain
 * data classes for label layout settings. strTempDotData groups twelve settings, such as length,
 * width, margins, gaps, feed length, black mark and position. Each setting is a strSpecValue
 * holding a minimum, a maximum and a current integer.
 */
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Design;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.DotNetBar.Rendering;
using System.Security.Cryptography;
using Ionic.Zip;
using System.Net.Sockets;
using QLabelSDK;
using Neodynamic.SDK.Barcode;

namespace QlabelDlg
{
    public partial class PageSetup : Office2007Form
    {
        /// <summary>
        /// Specifies the shape of the label.
        /// </summary>
        private enum LabelShape
        {
            /// <summary>
            /// Rectangle type
            /// </summary>
            RectangleShape,
            /// <summary>
            /// Ellipse type
            /// </summary>
            EllipseShape,
            /// <summary>
            /// Round corner rectangle type
            /// </summary>
            RoundRectangleShape
        }

        /// <summary>
        /// 臨時用作輸出DOT
        /// </summary>
        public class strTempDotData
        {
            /// <summary>
            /// Each field is given its own strSpecValue when the object is built, so every field
            /// starts non-null and no two fields share an instance.
            /// </summary>
            public strSpecValue LabelLength = new strSpecValue();
            public strSpecValue LabelWidth = new strSpecValue();
            public strSpecValue TopMargin = new strSpecValue();
            public strSpecValue LeftMargin = new strSpecValue();
            public strSpecValue HorGap = new strSpecValue();
            public strSpecValue VerGap = new strSpecValue();
            public strSpecValue GapLength = new strSpecValue();
            public strSpecValue FeedLength = new strSpecValue();
            public strSpecValue BlackMark = new strSpecValue();
            public strSpecValue Position = new strSpecValue();
            public strSpecValue RightMargin = new strSpecValue();
            public strSpecValue BottomMargin = new strSpecValue();
        }


        /// <summary>
        /// Nothing here checks that Val lies between Min and Max, or that Min does not exceed Max.
        /// </summary>
        public class strSpecValue
        {
            public int Min; //可接受的Label設定最小值
            public int Max;
            /// <summary>
            /// Val, like Min and Max, is 0 until assigned.
            /// </summary>
            public int Val;
        }
    }
}
