/*
 * Holds a pair of texts: one to find and one to replace it.
 */
namespace QLabelSDK
{
    public class ReplaceInfo
    {
        public string FindText { get; set; }

        public string ReplaceText { get; set; }

        public ReplaceInfo()
        {
        }
    }
}
