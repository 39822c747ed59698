using System.Text;

namespace QLabelSDK
{
    /// <summary>
    /// Settings shared by the whole SDK.
    /// </summary>
    public class GlobalData
    {
        /// <summary>
        /// Code page used to turn label text into printer bytes and back (the global setup dialog
        /// offers the others).
        /// </summary>
        public static Encoding DefaultEncoding = Encoding.Default;
    }
}
