using System;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Pop-up that reports an error a screen caught.
    /// </summary>
    public class ScreenErrorMessage : MessagePopUp
    {
        public ScreenErrorMessage(Exception ex)
        {
            Name = "ScreenErrorMessage";
            lblMessage.Text = rsx.GetString("lbl_ErrorTitle") + "\r\n\r\n" + ex.Message;
            lnkDownload.Visible = false;
        }
    }
}
