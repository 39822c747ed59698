using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace TordaBex.RFIDUI
{
    /// <summary>
    /// The choices of a read item's Data in the property grid: the label's variables (V00, V01, ...) that
    /// receive the tag data. Other text may still be typed.
    /// </summary>
    public class ComboBoxItemConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(Enumerable.Range(0, QLabelSDK.QLabel.MaxVariable).Select(i => "V" + i.ToString("00")).ToArray());
        }
    }

    /// <summary>
    /// Edits a write item's Data in a small dialog: for HEX data only hexadecimal digits are kept.
    /// </summary>
    public class DataTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            RFIDObj obj = context == null ? null : context.Instance as RFIDObj;
            bool hex = obj != null && obj.Type == RFIDDataTypeEnum.HEX;
            using (Form dlg = new Form())
            {
                TextBox box = new TextBox { Text = value as string ?? "", Dock = DockStyle.Top };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                dlg.Text = hex ? "Data (HEX)" : "Data (ASCII)";
                dlg.ClientSize = new System.Drawing.Size(300, 60);
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.Controls.Add(box);
                dlg.Controls.Add(ok);
                dlg.AcceptButton = ok;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return value;
                string text = box.Text;
                if (hex)
                    text = new string(text.Where(Uri.IsHexDigit).ToArray()).ToUpper(CultureInfo.InvariantCulture);
                return text;
            }
        }
    }
}
