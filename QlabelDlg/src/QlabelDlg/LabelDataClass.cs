/*
 * Plain holders with no logic: LabelData pairs a string with a Bitmap, and SerialInfo holds two
 * strings.
 */
using System.Drawing;

namespace QlabelDlg
{
    public class LabelData
    {
        public string Data { get; set; }
        public Bitmap Image { get; set; }
    }
    public class SerialInfo
    {
        public string Step { get; set; }
        public string AddType { get; set; }
    }
}
