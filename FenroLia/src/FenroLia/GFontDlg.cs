/*
 * Wraps the font control in a modal dialog. GFontInit seeds both fonts and the control's starting
 * choice. Each change in the control copies its fonts into setFont and setGFont, and any close
 * other than OK restores the seeded pair. Without GFontInit, a cancel leaves both fields null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LibView.Componet;
using QLabelSDK;

namespace FenroLia
{
    /// <summary>
    /// The font dialog of the older text editors: the editors' font control in a dialog. setFont and
    /// setGFont hold the chosen Windows font and printer font; Cancel gives back the ones GFontInit set.
    /// </summary>
    public class GFontDlg : Form
    {
        public Font setFont;
        public GoLabelFONT setGFont;
        private Font _initFont;
        private GoLabelFONT _initGFont;
        private readonly GoLabelFontDialog goLabelFontDialog = new GoLabelFontDialog();
        private readonly Button BtnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button BtnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public bool bIncludeOpenTypeFont
        {
            get { return goLabelFontDialog.HasOpenType; }
            set { goLabelFontDialog.HasOpenType = value; }
        }

        public GFontDlg()
        {
            Text = "Font";
            goLabelFontDialog.Location = new Point(12, 12);
            BtnOK.Location = new Point(200, 96);
            BtnCancel.Location = new Point(284, 96);
            Controls.AddRange(new Control[] { goLabelFontDialog, BtnOK, BtnCancel });
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(384, 132);
            // The public fields follow the control as it changes, so they already hold the latest
            // choice before OK is pressed.
            goLabelFontDialog.GoLabelFontChanged += (s, e) => { setFont = e.Font; setGFont = e.GoLabelFont; };
            FormClosed += (s, e) => { if (DialogResult != DialogResult.OK) { setFont = _initFont; setGFont = _initGFont; } };
        }

        /// <summary>Shows the object's fonts as the starting choice.</summary>
        public void GFontInit(Font font, GoLabelFONT gfont)
        {
            // The current and the initial values are both set, so a cancel right after init gives
            // back the same fonts.
            setFont = _initFont = font;
            setGFont = _initGFont = gfont;
            if (font != null)
            {
                LOGFONT lf = new LOGFONT();
                font.ToLogFont(lf);
                // The LOGFONT height is replaced by the point size rounded to a whole number, so
                // 11.6pt gives 12; the exact size is passed on the next line.
                lf.lfHeight = (int)Math.Round(font.SizeInPoints);
                goLabelFontDialog.SetLogFont = lf;
                goLabelFontDialog.TrueTypeFontSize = font.SizeInPoints;
            }
        }
    }
}
