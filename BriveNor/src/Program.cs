/*
 * Reads customization values from CustomizeUI.ini into static TelleRo settings, then starts the
 * message loop with FrmMain.
 */
using System;
using System.Windows.Forms;

using LibFunc;
using TelleRo;


namespace BriveNor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The ini file is looked up in the application's base directory.
            clsIniFile ini = new clsIniFile(AppDomain.CurrentDomain.BaseDirectory + "CustomizeUI.ini");
            // Falls back to the third argument when the key is absent.
            TelleRo.TelleRo.CompanyName = ini.ReadString("Customize", "CustomType", "GallaRex");
            TelleRo.TelleRo.ProgramName = ini.ReadString("Customize", "ProgramName_1", "BriveNor");


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
