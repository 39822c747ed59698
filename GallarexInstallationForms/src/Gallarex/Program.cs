using System;
using System.Windows.Forms;
using Gallarex.InstallationForms;
using Gallarex.MasterPage;

namespace Gallarex
{
    static class Program
    {
        /// <summary>
        /// Opens the wizard's window on its welcome screen.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            MDIMainForm frmMain = new MDIMainForm();
            frmMain.LoadMainForm(new Screen1());
            Application.Run(frmMain);
        }
    }
}
