// Stand-in for AxShockwaveFlashObjects.AxShockwaveFlash, the ActiveX Flash player control that Windows
// wraps for WinForms. Flash is not played here: the control keeps the movie it was given and whether
// it was asked to play, and paints that as text. Only the members the wizard calls are here.
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Control, ISupportInitialize
    {
        private string movie = "";

        /// <summary>Saved ActiveX state from the form's resources; nothing reads it here.</summary>
        [Browsable(false)]
        public AxHost.State OcxState { get; set; }

        /// <summary>Path of the .swf file to show.</summary>
        public string Movie
        {
            get { return movie; }
            set { movie = value ?? ""; Invalidate(); }
        }

        private bool playing;

        public void Play() { playing = movie != ""; Invalidate(); }

        public void Stop() { playing = false; Invalidate(); }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = movie == "" ? "" : (playing ? "Playing: " : "Stopped: ") + Path.GetFileName(movie.Replace('\\', '/'));
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
