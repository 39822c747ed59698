namespace LibSocket {
    using System;
    
    
    /// <summary>
    ///   一個用於查詢當地語系化字串等的強型別資源類別。
    /// </summary>
    // 這個類別是自動產生的，其作法為使用 StronglyTypedResourceBuilder
    // 類別透過類似 ResGen 或 Visual Studio 的工具來產生。
    // 若要加入或移除成員，請編輯 .ResX 檔，然後重新執行 ResGen
    // (使用 /str 選項)，或重建 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_SSL {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_SSL() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LibSocket.Resource_SSL", typeof(Resource_SSL).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫所有資源查閱使用之現用執行緒的 CurrentUICulture 屬性。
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
        ///   查詢 System.Byte[] 類型的當地語系化資源。
        /// </summary>
        internal static byte[] ServerCert {
            get {
                object obj = ResourceManager.GetObject("ServerCert", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   查詢 System.Byte[] 類型的當地語系化資源。
        /// </summary>
        internal static byte[] ServerRsaKey {
            get {
                object obj = ResourceManager.GetObject("ServerRsaKey", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
