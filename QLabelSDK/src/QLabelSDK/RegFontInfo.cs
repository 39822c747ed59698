using System.Collections.Generic;
using System.IO;

namespace QLabelSDK
{
    /// <summary>
    /// A font file installed on the computer and the names of the faces it holds (see
    /// FontCtrl.Get_FontFile_Info).
    /// </summary>
    public class RegFontInfo
    {
        public FileInfo FileInfo { get; set; }
        public List<string> ValueNameList { get; set; } = new List<string>();
    }
}
