namespace BriveNor.Properties {
    /// <summary>
    ///   用於查詢當地語系化字串等的強類型資源類別。
    /// </summary>
    // 這個類別是自動產生的，方式是使用 StronglyTypedResourceBuilder
    // 類別透過 ResGen 或 Visual Studio 這類工具。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // 搭配 /str 選項，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BriveNor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象是
        ///   使用這個強類型的資源類別的所有資源查閱。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap BlackFolder {
            get {
                object obj = ResourceManager.GetObject("BlackFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap BlackFolderTrim {
            get {
                object obj = ResourceManager.GetObject("BlackFolderTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Check {
            get {
                object obj = ResourceManager.GetObject("Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DateTimeClock {
            get {
                object obj = ResourceManager.GetObject("DateTimeClock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_Asia {
            get {
                object obj = ResourceManager.GetObject("DL_Asia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_AsiaTrim {
            get {
                object obj = ResourceManager.GetObject("DL_AsiaTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_Cmd {
            get {
                object obj = ResourceManager.GetObject("DL_Cmd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_CmdTrim {
            get {
                object obj = ResourceManager.GetObject("DL_CmdTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_Database {
            get {
                object obj = ResourceManager.GetObject("DL_Database", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_DatabaseTrim {
            get {
                object obj = ResourceManager.GetObject("DL_DatabaseTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_FW {
            get {
                object obj = ResourceManager.GetObject("DL_FW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_FWTrim {
            get {
                object obj = ResourceManager.GetObject("DL_FWTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_Image {
            get {
                object obj = ResourceManager.GetObject("DL_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_ImageTrim {
            get {
                object obj = ResourceManager.GetObject("DL_ImageTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_Label {
            get {
                object obj = ResourceManager.GetObject("DL_Label", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_LabelTrim {
            get {
                object obj = ResourceManager.GetObject("DL_LabelTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_SNMP {
            get {
                object obj = ResourceManager.GetObject("DL_SNMP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_SNMPTrim {
            get {
                object obj = ResourceManager.GetObject("DL_SNMPTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_Soft {
            get {
                object obj = ResourceManager.GetObject("DL_Soft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_SoftTrim {
            get {
                object obj = ResourceManager.GetObject("DL_SoftTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_Table {
            get {
                object obj = ResourceManager.GetObject("DL_Table", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_TableTrim {
            get {
                object obj = ResourceManager.GetObject("DL_TableTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_TTF {
            get {
                object obj = ResourceManager.GetObject("DL_TTF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap DL_TTFTrim {
            get {
                object obj = ResourceManager.GetObject("DL_TTFTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Folder {
            get {
                object obj = ResourceManager.GetObject("Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Font_Asia {
            get {
                object obj = ResourceManager.GetObject("Font_Asia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Font_Soft {
            get {
                object obj = ResourceManager.GetObject("Font_Soft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Font_Table {
            get {
                object obj = ResourceManager.GetObject("Font_Table", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Font_TTF {
            get {
                object obj = ResourceManager.GetObject("Font_TTF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Forward {
            get {
                object obj = ResourceManager.GetObject("Forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap FW {
            get {
                object obj = ResourceManager.GetObject("FW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap GallaRex_Logo {
            get {
                object obj = ResourceManager.GetObject("GallaRex_Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap GallaRex_Logo_32 {
            get {
                object obj = ResourceManager.GetObject("GallaRex_Logo_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap GoLeft {
            get {
                object obj = ResourceManager.GetObject("GoLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap GoRight {
            get {
                object obj = ResourceManager.GetObject("GoRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap BriveNor_64 {
            get {
                object obj = ResourceManager.GetObject("BriveNor_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Icon 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Icon BriveNor_Ico_64 {
            get {
                object obj = ResourceManager.GetObject("BriveNor_Ico_64", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Icon 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Icon BriveNor_Icon {
            get {
                object obj = ResourceManager.GetObject("BriveNor_Icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap BriveNor_Install {
            get {
                object obj = ResourceManager.GetObject("BriveNor_Install", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_Printer {
            get {
                object obj = ResourceManager.GetObject("Icon_Printer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_PrinterTrim {
            get {
                object obj = ResourceManager.GetObject("Icon_PrinterTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_Profile_64 {
            get {
                object obj = ResourceManager.GetObject("Icon_Profile_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_Resource_64 {
            get {
                object obj = ResourceManager.GetObject("Icon_Resource_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Icons_Cmd {
            get {
                object obj = ResourceManager.GetObject("Icons_Cmd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Icons_DBF {
            get {
                object obj = ResourceManager.GetObject("Icons_DBF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Icons_Font {
            get {
                object obj = ResourceManager.GetObject("Icons_Font", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Icons_Graphic {
            get {
                object obj = ResourceManager.GetObject("Icons_Graphic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Icons_Label {
            get {
                object obj = ResourceManager.GetObject("Icons_Label", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Menu_1_Lang {
            get {
                object obj = ResourceManager.GetObject("Menu_1_Lang", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Menu_2_Help {
            get {
                object obj = ResourceManager.GetObject("Menu_2_Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Menu_3_Schedule {
            get {
                object obj = ResourceManager.GetObject("Menu_3_Schedule", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Menu_4_Terminal {
            get {
                object obj = ResourceManager.GetObject("Menu_4_Terminal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Menu_GallaRex_24 {
            get {
                object obj = ResourceManager.GetObject("Menu_GallaRex_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Menu_GallaRex_32 {
            get {
                object obj = ResourceManager.GetObject("Menu_GallaRex_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Open001 {
            get {
                object obj = ResourceManager.GetObject("Open001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Printer {
            get {
                object obj = ResourceManager.GetObject("Printer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap PrinterTrim {
            get {
                object obj = ResourceManager.GetObject("PrinterTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Process001 {
            get {
                object obj = ResourceManager.GetObject("Process001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Profile {
            get {
                object obj = ResourceManager.GetObject("Profile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Resource {
            get {
                object obj = ResourceManager.GetObject("Resource", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Search {
            get {
                object obj = ResourceManager.GetObject("Search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap SNMP_32 {
            get {
                object obj = ResourceManager.GetObject("SNMP_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Sync001 {
            get {
                object obj = ResourceManager.GetObject("Sync001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Terminal {
            get {
                object obj = ResourceManager.GetObject("Terminal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap TrashCan {
            get {
                object obj = ResourceManager.GetObject("TrashCan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Bitmap) 的 System.Drawing.Bitmap 類型 (值尚未轉換) 的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap UnCheck {
            get {
                object obj = ResourceManager.GetObject("UnCheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
