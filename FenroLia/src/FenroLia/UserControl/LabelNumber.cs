/*
 * A user control that writes a running number into the selected text objects held in objlist, and
 * offers a grid of characters that can be inserted. The combo box picks a digit set, stored in
 * Symbol, which TelleRo.Func.DecimalToArbitrarySystem uses both for the two preview labels and for
 * the text written by btn_Run. num_Init and num_step give the start value and the increment.
 * objlist and PrinterModel are public fields the host can set, and the host learns of every change
 * through onDataChanged.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace FenroLia.UserControl
{
    public partial class LabelNumber : System.Windows.Forms.UserControl
    {
        public LabelNumber(DevComponents.DotNetBar.TabColorScheme ColorScheme)
        {
            InitializeComponent();
            // Setting the index raises cbo_System_SelectedIndexChanged, which fills Symbol with
            // the decimal digits before any value-changed handler needs it.
            cbo_System.SelectedIndex = 0;

            // 數字 0-9
            for (int code = 48; code <= 57; code++)
            {
                listView_font.Items.Add(((char)code).ToString());
            }

            // 其餘符號字元，略過無法顯示的字元
            for (int code = 65; code <= 215; code++)
            {
                if (code == 132 || code == 133 || code == 160 || code == 173)
                    continue;
                listView_font.Items.Add(((char)code).ToString());
            }

            // While RTF.Visible reads false, clicking a symbol forwards it through onDataChanged
            // instead of appending it to RTF.
            RTF.Visible = false;
            // Order1 is the default, so a TMP-004 run uses SortWithXY until another order item is
            // chosen.
            btnItm_Order1.Checked = true;
        }

        private void btn_Run_Click(object sender, EventArgs e)
        {
            // The value stays a decimal and is cast to long on each write, so any fraction is
            // dropped.
            decimal value = num_Init.Value;
            decimal step = num_step.Value;

            // Sorting first makes the numbers follow objlist order; models other than TMP-002 and
            // TMP-004 are numbered in their current order.
            if (PrinterModel == "TMP-002")
            {
                objlist.SortTMP002();
            }
            else if (PrinterModel == "TMP-004")
            {
                if (btnItm_Order1.Checked)
                    objlist.SortWithXY();
                else if (btnItm_Order2.Checked)
                    objlist.SortWithXY2();
                else if (btnItm_Order3.Checked)
                    objlist.SortWithXY3();
                else if (btnItm_Order4.Checked)
                    objlist.SortWithXY4();
            }

            // BatchObjectChangedStart and BatchObjectChangedEnd bracket every ObjectChanged call
            // below; keep them paired.
            objlist.BatchObjectChangedStart();

            for (int i = 0; i < objlist.Count; i++)
            {
                // The match is on the exact runtime type name, so derived types are not numbered.
                if (objlist[i].Selected && objlist[i].GetType().Name == "RichTextImageID")
                {
                    QLabelSDK.RichTextImageID richText = (QLabelSDK.RichTextImageID)objlist[i];
                    // The stored RTF is loaded into a scratch box, its text is cleared and the new
                    // number is appended, so Data is rebuilt by the RichTextBox rather than by
                    // hand.
                    RichTextBox box = new RichTextBox();
                    box.Rtf = richText.Data;
                    box.SelectAll();
                    box.SelectedText = "";
                    box.AppendText(txt_prefix.Text + TelleRo.Func.DecimalToArbitrarySystem((long)value, Symbol) + txt_surffix.Text);
                    // The clone is taken before Data changes so ObjectChanged receives the prior
                    // state.
                    QLabelSDK.GraphicShape oldShape = (QLabelSDK.GraphicShape)objlist[i].Clone();
                    richText.Data = box.Rtf;
                    objlist.ObjectChanged(objlist[i], oldShape);
                    // The value only advances for matched objects.
                    value += step;
                }
            }

            // Text boxes are numbered after all rich-text objects, whatever their position: with
            // start 5, step 2, two rich-text objects and one text box, they get 5, 7 and then 9.
            for (int i = 0; i < objlist.Count; i++)
            {
                if (objlist[i].Selected && objlist[i].GetType().Name == "GdiWindowTextBoxID")
                {
                    QLabelSDK.GraphicShape oldShape = (QLabelSDK.GraphicShape)objlist[i].Clone();
                    ((QLabelSDK.GdiWindowTextBoxID)objlist[i]).Data = txt_prefix.Text + TelleRo.Func.DecimalToArbitrarySystem((long)value, Symbol) + txt_surffix.Text;
                    objlist.ObjectChanged(objlist[i], oldShape);
                    value += step;
                }
            }

            objlist.BatchObjectChangedEnd();

            // Null EventArgs signals a plain data change, unlike the symbol event.
            if (onDataChanged != null)
                onDataChanged(this, null);

            // Afterwards the list is re-sorted by the default order for the model, whichever order
            // item was chosen.
            if (PrinterModel == "TMP-002")
                objlist.SortTMP002();
            else
                objlist.SortWithXY();
        }

        private void cbo_System_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices follow the combo item order: decimal, binary, octal, hex. Only hex switches
            // the spin boxes to hex display; for the other bases the preview labels show the
            // chosen base.
            switch (cbo_System.SelectedIndex)
            {
                case 0:
                    Symbol = "0123456789";
                    num_Init.Hexadecimal = false;
                    num_step.Hexadecimal = false;
                    break;
                case 1:
                    Symbol = "01";
                    num_Init.Hexadecimal = false;
                    num_step.Hexadecimal = false;
                    break;
                case 2:
                    Symbol = "01234567";
                    num_Init.Hexadecimal = false;
                    num_step.Hexadecimal = false;
                    break;
                case 3:
                    Symbol = "0123456789ABCDEF";
                    num_Init.Hexadecimal = true;
                    num_step.Hexadecimal = true;
                    break;
            }
            // Both previews are refreshed with the new Symbol; the handlers ignore their
            // arguments, so nulls are fine.
            num_Init_ValueChanged(null, null);
            num_step_ValueChanged(null, null);
        }

        private void num_Init_ValueChanged(object sender, EventArgs e)
        {
            // The spin box range is -999 to 999.
            Lbl_initConvert.Text = TelleRo.Func.DecimalToArbitrarySystem((long)num_Init.Value, Symbol);
        }

        private void num_step_ValueChanged(object sender, EventArgs e)
        {
            // num_step1 is wired here too, but the label always shows num_step.
            Lbl_stepConvert.Text = TelleRo.Func.DecimalToArbitrarySystem((long)num_step.Value, Symbol);
        }

        /// <summary>
        /// Wired to MouseClick, so it runs on a single click.
        /// </summary>
        private void listView_font_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = listView_font.SelectedItems[0];
            string text = item.SubItems[0].Text;

            if (RTF.Visible)
            {
                // Appended symbols take the DL_Symbol font at 26 points.
                RTF.SelectionFont = new Font("DL_Symbol", 26f);
                RTF.AppendText(text);
            }
            else
            {
                TelleRo.InsertSymbolEventArgs args = new TelleRo.InsertSymbolEventArgs();
                args.data = text;
                if (onDataChanged != null)
                    onDataChanged(this, args);
            }

            // This fires after the symbol event too, so subscribers get a second, plain
            // notification.
            if (onDataChanged != null)
                onDataChanged(this, null);
        }

        /// <summary>
        /// Only the numbering group is toggled; the symbol grid stays usable.
        /// </summary>
        public void EnsableInsertLabelNumberControl(bool IsEnable)
        {
            Grp_LabelNumber.Enabled = IsEnable;
        }

        public void changeLang(CultureInfo culture)
        {
            // This changes the UI culture for the whole calling thread, not just this control.
            Thread.CurrentThread.CurrentUICulture = culture;
            Trace.WriteLine(Thread.CurrentThread.CurrentUICulture.Name);
            ResourceManager resource = new ResourceManager(typeof(LabelNumber));
            string text = "";

            // A resource entry that is missing or empty leaves the current text in place.
            text = resource.GetString("btn_Run.Text");
            if (!string.IsNullOrEmpty(text)) btn_Run.Text = text;
            text = resource.GetString("cboItm_bin.Text");
            if (!string.IsNullOrEmpty(text)) cboItm_bin.Text = text;
            text = resource.GetString("cboItm_dec.Text");
            if (!string.IsNullOrEmpty(text)) cboItm_dec.Text = text;
            text = resource.GetString("cboItm_eight.Text");
            if (!string.IsNullOrEmpty(text)) cboItm_eight.Text = text;
            text = resource.GetString("cboItm_hex.Text");
            if (!string.IsNullOrEmpty(text)) cboItm_hex.Text = text;
            text = resource.GetString("lbl_Initial.Text");
            if (!string.IsNullOrEmpty(text)) lbl_Initial.Text = text;
            text = resource.GetString("lbl_Prefix.Text");
            if (!string.IsNullOrEmpty(text)) lbl_Prefix.Text = text;
            text = resource.GetString("lbl_step.Text");
            if (!string.IsNullOrEmpty(text)) lbl_step.Text = text;
            text = resource.GetString("lbl_suffix.Text");
            if (!string.IsNullOrEmpty(text)) lbl_suffix.Text = text;
            text = resource.GetString("Grp_SymbolInsert.Text");
            if (!string.IsNullOrEmpty(text)) Grp_SymbolInsert.Text = text;
            text = resource.GetString("Grp_LabelNumber.Text");
            if (!string.IsNullOrEmpty(text)) Grp_LabelNumber.Text = text;
            text = resource.GetString("btn_Arrange.Text");
            if (!string.IsNullOrEmpty(text)) btn_Arrange.Text = text;
        }

        private void LabelNumber_Load(object sender, EventArgs e)
        {
            // Reading Handle creates the window if needed; the composited style turns on
            // double-buffered painting of the child controls.
            int style = GetWindowLong(this.Handle, GWL_EXSTYLE);
            style |= WS_EX_COMPOSITED;
            SetWindowLong(this.Handle, GWL_EXSTYLE, style);
        }

        /// <summary>
        /// The four order handlers keep exactly one item checked; btn_Run reads them only for
        /// TMP-004.
        /// </summary>
        private void btnItm_Order1_Click(object sender, EventArgs e)
        {
            btnItm_Order1.Checked = true;
            btnItm_Order2.Checked = false;
            btnItm_Order3.Checked = false;
            btnItm_Order4.Checked = false;
        }

        private void btnItm_Order2_Click(object sender, EventArgs e)
        {
            btnItm_Order1.Checked = false;
            btnItm_Order2.Checked = true;
            btnItm_Order3.Checked = false;
            btnItm_Order4.Checked = false;
        }

        private void btnItm_Order3_Click(object sender, EventArgs e)
        {
            btnItm_Order1.Checked = false;
            btnItm_Order2.Checked = false;
            btnItm_Order3.Checked = true;
            btnItm_Order4.Checked = false;
        }

        private void btnItm_Order4_Click(object sender, EventArgs e)
        {
            btnItm_Order1.Checked = false;
            btnItm_Order2.Checked = false;
            btnItm_Order3.Checked = false;
            btnItm_Order4.Checked = true;
        }
    }
}
