/*
 * Declares static bindings into the native FontFile.dll for two jobs: building downloadable font
 * files from a Windows font, and listing fonts and their stored styles. Builders come in pairs for
 * the CT, CN, JP and KO sets, one taking a raw LOGFONT pointer and one passing LOGFONT by
 * reference, both bound to one export. The listing calls run as a prepare call, a completion
 * check, a count and item reads. This class has no fields, so all state between those calls lives
 * inside the DLL; GetFontStyle and IsTrueTypeFont take no index and depend on it. Strings come
 * back as BSTRs that the marshaller converts and frees.
 */
using System;
using System.Runtime.InteropServices;
using QLabelSDK;

namespace QlabelDlg
{
    /// <summary>
    /// No CallingConvention is given, so every import uses the platform default (stdcall on 32-bit
    /// Windows) and the DLL's exports must match it.
    /// </summary>
    public class FontFile
    {
        #region CreateDownloadFontFile
        // IntPtrに値を入るのは勘弁願いたい。LOGFONT構造体で渡すのが一番だけど、構造体を後で欲しいのでポインタで受け取る
        [DllImport("FontFile.dll")]
        public static extern int CreateDownloadFontFile(IntPtr hWnd, char[] filename, IntPtr useFont, int charSet, char charIndex);
        #endregion

        #region CreateDownloadFontFile_EPL
        /// <summary>
        /// The extra bMonospace is a bool, which marshals as a 4-byte Win32 BOOL by default, as do
        /// the bool results and parameters of the listing calls.
        /// </summary>
        [DllImport("FontFile.dll")]
        public static extern int CreateDownloadFontFile_EPL(IntPtr hWnd, char[] filename, IntPtr useFont, int charSet, char charIndex, bool bMonospace);
        #endregion

        #region CreateCTFontFile
        /// <summary>
        /// EntryPoint binds this to the same export as CreateCTFontFile. The IntPtr form lets the
        /// caller pass LOGFONT memory it allocated itself, for instance with Marshal.AllocHGlobal
        /// and StructureToPtr, and read it back with PtrToStructure afterwards.
        /// </summary>
        [DllImport("FontFile.dll", EntryPoint = "CreateCTFontFile")]
        public static extern int CreateCTFontFile_IntPtr(IntPtr hwnd, char[] filename, char[] lpfacename, char[] DownloadName, int charset, int fontsize, IntPtr logfont, char charindex);

        /// <summary>
        /// With ref, the marshaller passes the address of the caller's LOGFONT, and changes the DLL
        /// makes to it are visible in the caller's variable after the call.
        /// </summary>
        [DllImport("FontFile.dll")]
        public static extern int CreateCTFontFile(IntPtr hWnd, char[] filename, char[] lpFaceName, char[] DownloadName, int charSet, int fontSize, ref LOGFONT logFont, char charIndex);
        #endregion

        #region CreateCNFontFile
        // 中国語標準
        [DllImport("FontFile.dll", EntryPoint = "CreateCNFontFile")]
        public static extern int CreateCNFontFile_IntPtr(IntPtr hWnd, char[] filename, char[] lpFaceName, char[] DownloadName, int charSet, int fontSize, IntPtr logFont, char charIndex);

        /// <summary>
        /// Same pairing as the CT functions: the IntPtr form above and this ref LOGFONT form reach
        /// one export.
        /// </summary>
        [DllImport("FontFile.dll")]
        public static extern int CreateCNFontFile(IntPtr hWnd, char[] filename, char[] lpFaceName, char[] DownloadName, int charSet, int fontSize, ref LOGFONT logFont, char charIndex);

        #endregion

        #region CreateJPFontFile
        /// <summary>
        /// As with CT and CN, the caller owns the unmanaged LOGFONT block passed here and must free
        /// it after the call.
        /// </summary>
        [DllImport("FontFile.dll", EntryPoint = "CreateJPFontFile")]
        public static extern int CreateJPFontFile_IntPtr(IntPtr hWnd, char[] filename, char[] lpFaceName, char[] DownloadName, int charSet, int fontSize, IntPtr logFont, char charIndex);

        [DllImport("FontFile.dll")]
        public static extern int CreateJPFontFile(IntPtr hWnd, char[] filename, char[] lpFaceName, char[] DownloadName, int charSet, int fontSize, ref LOGFONT logFont, char charIndex);
        #endregion

        #region CreateKOFontFile
        [DllImport("FontFile.dll", EntryPoint = "CreateKOFontFile")]
        public static extern int CreateKOFontFile_IntPtr(IntPtr hWnd, char[] filename, char[] lpFaceName, char[] DownloadName, int charSet, int fontSize, IntPtr logFont, char charIndex);

        /// <summary>
        /// charIndex is a C# char; under the default ANSI CharSet of these imports it crosses as a
        /// single byte.
        /// </summary>
        [DllImport("FontFile.dll")]
        public static extern int CreateKOFontFile(IntPtr hWnd, char[] filename, char[] lpFaceName, char[] DownloadName, int charSet, int fontSize, ref LOGFONT logFont, char charIndex);
        #endregion

        #region PrepareGetFontName
        /***************
         * フォントを取得するための準備関数
         ***************/
        [DllImport("FontFile.dll")]
        public static extern bool PrepareGetFontName(IntPtr hWnd, bool bIncludeOpenTypeFont);
        #endregion

        #region IsEnumerateFontComplete
        /***************
         * フォントの準備が完了したかどうか
         ***************/
        [DllImport("FontFile.dll")]
        public static extern bool IsEnumerateFontComplete();
        #endregion

        #region GetTotalMFont
        /***************
         * 先に取得したフォントの合計数を取得
         ***************/
        [DllImport("FontFile.dll")]
        public static extern int GetTotalMFont();
        #endregion

        #region GetMFontName
        /***************
         * 指定した位置のフォント名を取得する
         ***************/
        [DllImport("FontFile.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern String GetMFontName(int index);
        #endregion

        #region GetMLogFontFullName
        /***************
         * 指定した位置のフォント名を取得する
         ***************/
        [DllImport("FontFile.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern String GetMLogFontFullName(int index);
        #endregion

        #region PrepareGetFontInfo
        /***************
         PrepareGetFontInfo機能のファイル読み込み開始関数
         ***************/
        [DllImport("FontFile.dll")]
        public static extern bool PrepareGetFontInfo(IntPtr hWnd, [MarshalAs(UnmanagedType.BStr)] String fontName);
        #endregion

        #region IsEnumerateFontInfoComplete
        /***************
         PrepareGetFontInfo機能のFontInfo.dat読み込みが完了しているかどうかを返す
         ***************/
        [DllImport("FontFile.dll")]
        public static extern bool IsEnumerateFontInfoComplete();
        #endregion

        #region GetTotalFontStyle
        /***************
         FontInfo.datの中のフォント数を返す
         ***************/
        [DllImport("FontFile.dll")]
        public static extern int GetTotalFontStyle();
        #endregion

        #region GetFontStyle
        /***************
         FontInfo.datのフォント数分回して、フォント情報を返していく。情報の内容	: [プリントヘッド番号]/[フォント名]/[フォント種別]/[スタイル名]/[ダウンロードファイル名]
         ***************/
        [DllImport("FontFile.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern String GetFontStyle();
        #endregion

        #region その他

        #region GetMFontFullName
        /***************
         * 指定した位置のフォント名を取得する
         ***************/
        [DllImport("FontFile.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern String GetMFontFullName(int index);
        #endregion

        #region IsTrueTypeFont
        /***************
         FontInfo.datのフォントがトゥルータイプフォントかどうかを判別する
         ***************/
        [DllImport("FontFile.dll")]
        public static extern int IsTrueTypeFont();
        #endregion

        #endregion
    }
}
