/*
 * Keeps one Info string in a static property, readable without creating an instance.
 */
using System.Windows.Forms;


namespace TelleRo
{
    public class ResellInfo
    {
        public static string Info
        {
            get;
            set;
        }

        public ResellInfo()
        {

        }
    }
}
