/*
 * Declares the native font-file functions of FontFile_64.dll for platform invoke. The DLL is
 * loaded at the first call of any of them, so a missing DLL shows up as an exception at that call
 * rather than at startup. Each method returns the native function's int result unchanged.
 */
using System;
using System.Runtime.InteropServices;
using QLabelSDK;

namespace QlabelDlg
{
    /// <summary>
    /// The 64-bit build of FontFile.dll (FontFile_64.dll): the font file entry points FontFileAPI calls in a
    /// 64-bit process, with the same signatures as FontFile.
    /// </summary>
    public class FontFile_64
    {
        /// <summary>
        /// Bound by its own name; useFont is a raw pointer to memory the caller allocates and owns.
        /// </summary>
        [DllImport("FontFile_64.dll")]
        public static extern int CreateDownloadFontFile(IntPtr hWnd, char[] filename, IntPtr useFont, int charSet, char charIndex);

        /// <summary>
        /// EntryPoint binds the managed name with its _IntPtr suffix to the plain native name.
        /// logfont goes as a raw pointer, so the caller fills that memory and keeps it valid for
        /// the whole call.
        /// </summary>
        [DllImport("FontFile_64.dll", EntryPoint = "CreateCTFontFile")]
        public static extern int CreateCTFontFile_IntPtr(IntPtr hwnd, char[] filename, char[] lpfacename, char[] DownloadName, int charset, int fontsize, IntPtr logfont, char charindex);

        [DllImport("FontFile_64.dll", EntryPoint = "CreateCNFontFile")]
        public static extern int CreateCNFontFile_IntPtr(IntPtr hWnd, char[] filename, char[] lpFaceName, char[] DownloadName, int charSet, int fontSize, IntPtr logFont, char charIndex);

        [DllImport("FontFile_64.dll", EntryPoint = "CreateJPFontFile")]
        public static extern int CreateJPFontFile_IntPtr(IntPtr hWnd, char[] filename, char[] lpFaceName, char[] DownloadName, int charSet, int fontSize, IntPtr logFont, char charIndex);

        [DllImport("FontFile_64.dll", EntryPoint = "CreateKOFontFile")]
        public static extern int CreateKOFontFile_IntPtr(IntPtr hWnd, char[] filename, char[] lpFaceName, char[] DownloadName, int charSet, int fontSize, IntPtr logFont, char charIndex);
    }
}
