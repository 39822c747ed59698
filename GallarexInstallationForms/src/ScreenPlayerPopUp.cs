namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Pop-up shown when a video cannot be played: it asks for a media player and links to one.
    /// </summary>
    public class ScreenPlayerPopUp : MessagePopUp
    {
        public ScreenPlayerPopUp()
        {
            Name = "ScreenPlayerPopUp";
            lblMessage.Text = rsx.GetString("lbl_MediaPlayerDownloadMsg");
            lnkDownload.Text = rsx.GetString("lnk_MediaPlayerDowloadLink");
        }
    }
}
