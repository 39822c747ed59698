using System;
using System.Resources;
using System.Windows.Forms;
using LibView;

namespace FenroLia.NewToolForms.Base
{
    /// <summary>
    /// The base of the insert, list, date/time and font dialogs: the OK/Cancel bottom panel of BaseForm,
    /// the dialogs' shared strings, the date and time formats offered, and the font chosen for download.
    /// </summary>
    public class BaseDialog : BaseForm
    {
        public static ResourceManager BaseDialogRM = new ResourceManager(typeof(BaseDialog));

        /// <summary>The font a font dialog downloaded, and the slot it went to.</summary>
        public QLabelSDK.LOGFONT SelectedLogFont { get; set; }
        public int SelectedIndex { get; set; } = -1;

        /// <summary>The date formats, each item showing a sample of today and holding its format in Tag.</summary>
        public static ListViewItem[] DateFormat
        {
            get { return FormatItems(new[] { "yyyy/MM/dd", "yy/MM/dd", "MM/dd/yyyy", "MM/dd/yy", "dd/MM/yyyy", "dd/MM/yy",
                "yyyy-MM-dd", "dd-MM-yyyy", "MM-dd-yyyy", "yyyy.MM.dd", "dd.MM.yyyy", "yyyyMMdd", "ddMMyyyy", "MMddyyyy",
                "dd MMM yyyy", "MMM dd, yyyy", "yyyy/MM", "MM/yyyy" }); }
        }

        /// <summary>The time formats, each item showing a sample of now and holding its format in Tag.</summary>
        public static ListViewItem[] TimeFormat
        {
            get { return FormatItems(new[] { "HH:mm:ss", "HH:mm", "hh:mm:ss tt", "hh:mm tt", "HHmmss", "HHmm", "H:mm", "h:mm tt" }); }
        }

        private static ListViewItem[] FormatItems(string[] formats)
        {
            DateTime now = DateTime.Now;
            return Array.ConvertAll(formats, f => new ListViewItem(now.ToString(f)) { Tag = f });
        }

        /// <summary>Asks whether a font slot already in use may be replaced.</summary>
        public static DialogResult ReplyFontIDMessage(IWin32Window owner)
        {
            return MessageBox.Show(owner, BaseDialogRM.GetString("ReplaceFontID.Text") ?? "This ID is already used. Replace it?",
                owner is Form form ? form.Text : "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
