namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Pop-up shown when a PDF guide cannot be opened: it asks for a PDF reader and links to one.
    /// </summary>
    public class ScreenPDFPopUp : MessagePopUp
    {
        public ScreenPDFPopUp()
        {
            Name = "ScreenPDFPopUp";
            lblMessage.Text = rsx.GetString("lbl_PDFDownloadMsg");
            lnkDownload.Text = rsx.GetString("lnk_PDFDowloadLink");
        }
    }
}
