using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using QLabelSDK;

namespace LibView.Componet
{
    /// <summary>
    /// The font choice of the object editors: a face list of the installed TrueType fonts, a size box,
    /// bold and italic, and a sample. Every change raises GoLabelFontChanged with the chosen Font and the
    /// printer font (GoLabelFONT) that goes with it.
    /// </summary>
    public class GoLabelFontDialog : UserControl
    {
        public delegate void FontHandler(object sender, GoLabelFontDialogArgs e);

        public event FontHandler GoLabelFontChanged;

        public class GoLabelFontDialogArgs : EventArgs
        {
            public Font Font { get; set; }
            public FontType FontType { get; set; }
            public GoLabelFONT GoLabelFont { get; set; }
        }

        public ComboBox CboFont = new ComboBox();
        public ComboBox CboSize = new ComboBox();
        private readonly CheckBox ChkBold = new CheckBox();
        private readonly CheckBox ChkItalic = new CheckBox();
        private readonly Label LblSample = new Label();
        /// <summary>
        /// Stays true while SetLogFont fills the controls, so the change handlers refresh the
        /// sample but raise no GoLabelFontChanged.
        /// </summary>
        private bool _setting;

        /// <summary>Whether OpenType faces are offered besides TrueType ones.</summary>
        public bool HasOpenType { get; set; }
        /// <summary>Whether only Windows (TrueType) fonts may be chosen.</summary>
        public bool TrueTypeOnly { get; set; }

        public bool DisplaySample
        {
            get { return LblSample.Visible; }
            set { LblSample.Visible = value; }
        }

        public float TrueTypeFontSize
        {
            // Size text that is not a number reads as 0. CurrentFont then uses 12 points and
            // GetLogFont gives a height of 0.
            get { return float.TryParse(CboSize.Text, out float size) ? size : 0; }
            set { CboSize.Text = value.ToString(); }
        }

        public GoLabelFontDialog()
        {
            CboFont.DropDownStyle = ComboBoxStyle.DropDownList;
            CboFont.Location = new Point(0, 0);
            CboFont.Width = 200;
            // Only the family names are kept, so the collection can be disposed as soon as they
            // are copied.
            using (InstalledFontCollection fonts = new InstalledFontCollection())
                foreach (FontFamily family in fonts.Families)
                    CboFont.Items.Add(family.Name);
            CboSize.Location = new Point(206, 0);
            CboSize.Width = 60;
            CboSize.Items.AddRange(new object[] { "6", "8", "9", "10", "11", "12", "14", "16", "18", "20", "24", "28", "36", "48", "72" });
            ChkBold.Text = "B";
            ChkBold.Location = new Point(272, 0);
            ChkBold.AutoSize = true;
            ChkItalic.Text = "I";
            ChkItalic.Location = new Point(316, 0);
            ChkItalic.AutoSize = true;
            LblSample.Text = "AaBbYyZz";
            LblSample.Location = new Point(0, 28);
            LblSample.Size = new Size(360, 40);
            LblSample.BorderStyle = BorderStyle.FixedSingle;
            Controls.AddRange(new Control[] { CboFont, CboSize, ChkBold, ChkItalic, LblSample });
            Size = new Size(360, 70);
            CboFont.SelectedIndexChanged += (s, e) => OnFontChanged();
            // TextChanged fires on each keystroke, so typing "12" raises the event for 1 point and
            // then again for 12.
            CboSize.TextChanged += (s, e) => OnFontChanged();
            ChkBold.CheckedChanged += (s, e) => OnFontChanged();
            ChkItalic.CheckedChanged += (s, e) => OnFontChanged();
        }

        /// <summary>Shows a LOGFONT (face, bold, italic) without raising GoLabelFontChanged.</summary>
        public LOGFONT SetLogFont
        {
            set
            {
                if (value == null)
                    return;
                _setting = true;
                // A face that is not in the list leaves the current selection as it was.
                if (value.lfFaceName != null && CboFont.Items.Contains(value.lfFaceName))
                    CboFont.SelectedItem = value.lfFaceName;
                ChkBold.Checked = value.lfWeight >= 700;
                ChkItalic.Checked = value.lfItalic != 0;
                // A zero height leaves the size box unchanged, and the sign of any other height is
                // dropped.
                if (value.lfHeight != 0)
                    CboSize.Text = Math.Abs(value.lfHeight).ToString();
                _setting = false;
                // Runs after _setting is cleared, so the sample shows all the values together.
                UpdateSample();
            }
        }

        /// <summary>The chosen font as a LOGFONT, its height in points.</summary>
        public LOGFONT GetLogFont
        {
            get
            {
                LOGFONT lf = new LOGFONT();
                lf.lfFaceName = (string)CboFont.SelectedItem ?? Font.Name;
                // The size is rounded to whole points with Math.Round's round-half-to-even, e.g.
                // 10.5 gives 10.
                lf.lfHeight = (int)Math.Round(TrueTypeFontSize);
                lf.lfWeight = ChkBold.Checked ? 700 : 400;
                lf.lfItalic = (byte)(ChkItalic.Checked ? 1 : 0);
                return lf;
            }
        }

        private Font CurrentFont()
        {
            // Font rejects a size of 0 or less, so a missing or unreadable size falls back to 12
            // points.
            float size = TrueTypeFontSize > 0 ? TrueTypeFontSize : 12;
            FontStyle style = (ChkBold.Checked ? FontStyle.Bold : FontStyle.Regular) | (ChkItalic.Checked ? FontStyle.Italic : FontStyle.Regular);
            return new Font((string)CboFont.SelectedItem ?? Font.Name, size, style);
        }

        private void UpdateSample()
        {
            if (CboFont.SelectedItem != null)
                LblSample.Font = CurrentFont();
        }

        private void OnFontChanged()
        {
            UpdateSample();
            // No event is raised while SetLogFont runs or before a face is chosen.
            if (_setting || CboFont.SelectedItem == null)
                return;
            Font font = CurrentFont();
            GoLabelFONT gfont = new GoLabelFONT();
            gfont.lfFaceName = font.Name;
            gfont.size = font.Size;
            gfont.lfItalic = (byte)(font.Italic ? 1 : 0);
            gfont.lfWeight = font.Bold ? 700 : 400;
            // Every font chosen here is reported as TrueType, whatever HasOpenType and
            // TrueTypeOnly hold.
            gfont.bTrueType = true;
            GoLabelFontChanged?.Invoke(this, new GoLabelFontDialogArgs { Font = font, FontType = FontType.TrueType, GoLabelFont = gfont });
        }
    }
}
