// Stand-in for AxWMPLib.AxWindowsMediaPlayer, the ActiveX Windows Media Player control that Windows
// wraps for WinForms. There is no media player here: the control keeps the file it was given and
// whether it was asked to play, and paints that as text. Only the members the wizard calls are here.
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new PlayerControls(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        /// <summary>Saved ActiveX state from the form's resources; nothing reads it here.</summary>
        [Browsable(false)]
        public AxHost.State OcxState { get; set; }

        /// <summary>The media file; setting it stops what was playing.</summary>
        public string URL
        {
            get { return url; }
            set { url = value ?? ""; playing = false; Invalidate(); }
        }

        private bool playing;

        public PlayerControls Ctlcontrols { get; }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string state = url == "" ? "" : !File.Exists(url.Replace('\\', '/')) ? "File not found: " : playing ? "Playing: " : "Stopped: ";
            TextRenderer.DrawText(e.Graphics, state + Path.GetFileName(url.Replace('\\', '/')), Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        public class PlayerControls
        {
            private readonly AxWindowsMediaPlayer player;

            internal PlayerControls(AxWindowsMediaPlayer player) { this.player = player; }

            public void play() { player.playing = player.url != ""; player.Invalidate(); }
        }
    }
}
