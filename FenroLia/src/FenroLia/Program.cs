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
            // The company and program names come from the customize file beside the executable,
            // before the main window is created (as the printer manager's start reads them).
            GlobalForm.IniFile ini = new GlobalForm.IniFile(TelleRo.TelleRo.CustomizeFile);
            TelleRo.TelleRo.CompanyName = ini.ReadString("Customize", "CustomType", "GallaRex");
            TelleRo.TelleRo.ProgramName = ini.ReadString("Main", "ApName", "FenroLia");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SvgArtiste());
        }
    }
}
