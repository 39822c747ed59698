using System;
using System.Windows.Forms;

namespace FenroLia
{
    /// <summary>
    /// Starts the label designer.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SvgArtiste());
        }
    }
}
