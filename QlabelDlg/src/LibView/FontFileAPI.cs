/*
 * Writes printer font data files through native font-file creators, choosing FontFile_64 or
 * FontFile by process bitness. CreateAsianFont builds a DAT path from downloadDir, the font type
 * and the size. It picks a face name and charset from two parallel arrays indexed by the enum and
 * calls the matching creator by reflection. It then keeps the LOGFONT that the native call filled
 * in GetLogFont. CreatSoftFont turns a LOGFONT into an HFONT and asks for a download font file.
 * Both store the path they produce in DownloadFileName and return true only when the native call
 * returns 0.
 */
using System;
using System.Runtime.InteropServices;
using QLabelSDK;
using System.Reflection;
using QlabelDlg;


    #region 下載Asian 字型到PRN檔
    /// <summary>
    /// API的说明
    /// 1. 下载字体到PRN
    /// AZ_CNT24x24.DAT  简体  24 X 24
    /// AZ_CNT36x36.DAT
    /// AZ_CNT48x48.DAT
    /// AZ_CNT64x64.DAT
    /// 
    /// AZ_CHT24x24.DAT  繁体  24 X 24
    /// AZ_CHT36x36.DAT
    /// AZ_CHT48x48.DAT
    /// AZ_CHT64x64.DAT
    /// 
    /// AZ_HAN24x24.DAT   韩文
    /// AZ_HAN36x36.DAT
    /// AZ_HAN48x48.DAT
    /// AZ_HAN64x64.DAT
    /// 
    /// AZ_JP24X24.DAT    日文
    /// AZ_JP36X36.DAT
    /// AZ_JP48X48.DAT
    /// AZ_JP64X64.DAT
    /// 
    /// 2. soft字体下载后会自动生成 如下文件
    /// [E]DownloadFont.dat
    /// [E]DownloadFont.lfi
    /// </summary>
    /// 
namespace LibView{
    public class FontFileAPI
    {
        #region 常量字体定义
        //  ANSI_CHARSET            0
        //  GB2312_CHARSET      134
        //  CHINESEBIG5_CHARSET     136
        //  SHIFTJIS_CHARSET    128
        //  HANGUL_CHARSET          129
        public const int CHINESEBIG5_CHARSET = 136;  //繁体
        public const int GB2312_CHARSET = 134;       //简体
        public const int SHIFTJIS_CHARSET = 128;     //日文
        public const int HANGUL_CHARSET = 129;       //韩文
        #endregion
        
        /// <summary>
        /// Folder that prefixes every generated path; while it is null, the paths begin with just
        /// "\".
        /// </summary>
        public static string downloadDir { get; set; } = null;

        public static string DownloadFileName { get; set; }

        /// <summary>
        /// Values 0 to 3 index fontName and fontCharSet, so this order must stay in step with both
        /// arrays. The aliases share those values and map to the same entries.
        /// </summary>
        public enum AsianFontType
        {
            CT,
            CN,
            JP,
            KO,
            // The names 006's Asian font dialog uses.
            ChineseCT = CT,
            ChineseCN = CN,
            Japan = JP,
            Korean = KO
        };

        /// <summary>
        /// Face names indexed by (int)AsianFontType: CT, CN, JP, KO.
        /// </summary>
        private static string[] fontName = { "細明體", "NSimSun", "MS Mincho", "GulimChe" };
        //        细明体 80 	中国，香港，澳门台湾  正体           对应码页 950
        //SimSun 134 	     简体             对应码页 936    对应打印机端3个编码  GBK/区位，PC850/701，PC852
        //MS Mincho 128	日文             对应打印机日文A级编码
        //GulimChe 129 	韩文             对应打印机韩文A级编码
        private static int[] fontCharSet = { FontFileAPI.CHINESEBIG5_CHARSET, FontFileAPI.GB2312_CHARSET, FontFileAPI.SHIFTJIS_CHARSET, FontFileAPI.HANGUL_CHARSET };
        /// <summary>
        /// Holds the LOGFONT filled in by the most recent CreateAsianFont call, typed as object.
        /// </summary>
        public static object GetLogFont { get; set; }
        
        public static bool CreateAsianFont(IntPtr handle, AsianFontType type, int size,int id, string customName)
        {
            LOGFONT logFont = new LOGFONT();
            // Unmanaged buffer for a LOGFONT that the native creator fills in; it is copied back
            // and freed after the call.
            IntPtr pnt = Marshal.AllocHGlobal(Marshal.SizeOf(logFont));
            Marshal.StructureToPtr(logFont, pnt, true);
            // Order must match the native method's parameters: handle, file path, face name,
            // custom name, charset, size, LOGFONT pointer, id char. The id is offset from '1'
            // (49), so id 0 gives '1' and id 2 gives '3'.
            object[] objArry = new object[] {
                        handle, (downloadDir + "\\AZ_" + type + size.ToString() + "x" + size.ToString() + ".DAT").ToCharArray()
                                          , fontName[(int)type].ToCharArray(), customName.ToCharArray(), (int)fontCharSet[(int)type]
                                          ,(int)size,pnt
                                          ,Convert.ToChar(id + 49)
                    };
            DownloadFileName = downloadDir + "\\AZ_" + type + size.ToString() + "x" + size.ToString() + ".DAT";
            int intresult;
            if (Environment.Is64BitProcess)
            {
                // The method name embeds the enum's text, e.g. "CreateCNFontFile_IntPtr" for CN;
                // the method is static, so the Invoke target is not used.
                intresult = (int)typeof(FontFile_64).GetMethod("Create" + type + "FontFile_IntPtr").Invoke(typeof(FontFile_64), objArry);
            }
            else
            {
                intresult = (int)typeof(FontFile).GetMethod("Create" + type + "FontFile_IntPtr").Invoke(typeof(FontFile), objArry);
            }
            // Copies the native-filled data back into logFont before the buffer is released.
            Marshal.PtrToStructure(pnt, logFont);
            Marshal.DestroyStructure(pnt, typeof(LOGFONT));
            Marshal.FreeHGlobal(pnt);
            GetLogFont = logFont;
            if (intresult != 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// id appears in the file name "V&lt;id&gt;_DownloadFont.dat" and is also passed as a char;
        /// Convert.ToChar(string) accepts only a one-character string and throws otherwise.
        /// </summary>
        public static bool CreatSoftFont(System.IntPtr handle, LOGFONT logFont, string id)
        {
            System.IntPtr hFont = System.Drawing.Font.FromLogFont(logFont).ToHfont();
            int intresult;
            if (Environment.Is64BitProcess)
            {
                DownloadFileName = downloadDir + "\\V" + id + "_DownloadFont.dat";
                intresult = FontFile_64.CreateDownloadFontFile(handle, DownloadFileName.ToCharArray(), hFont, logFont.lfCharSet, Convert.ToChar(id));
            }
            else
            {
                DownloadFileName = downloadDir + "\\V" + id + "_DownloadFont.dat";
                intresult = FontFile.CreateDownloadFontFile(handle, DownloadFileName.ToCharArray(), hFont, logFont.lfCharSet, Convert.ToChar(id));
            }
            if (intresult != 0)
                return false;
            else
                return true;
        }
    }
    #endregion

}
