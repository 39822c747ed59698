using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GlobalForm;

namespace QlabelDlg
{
    /// <summary>
    /// Asks, in one window, for every serial and variable value a recalled label prompts for: one row per
    /// PromptObject, its name and a box holding its data (at most MaxLength characters).
    /// </summary>
    public class FrmPrompt : DevComponents.DotNetBar.Office2007Form
    {
        private readonly List<PromptObject> m_List;
        private readonly List<TextBox> m_Boxes = new List<TextBox>();

        public FrmPrompt(System.Collections.IList list)
        {
            m_List = list.Cast<PromptObject>().ToList();
            Text = "Prompt";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            foreach (PromptObject obj in m_List)
            {
                TextBox box = new TextBox { Text = obj.Data, Width = 200 };
                if (obj.MaxLength > 0) box.MaxLength = obj.MaxLength;
                m_Boxes.Add(box);
                table.Controls.Add(new Label { Text = obj.PromptName, AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(box);
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(table);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(340, System.Math.Min(500, 40 + 28 * m_List.Count));
        }

        private string Get(PromptType type, int index)
        {
            int i = m_List.FindIndex(o => o.Type == type && o.Index == index);
            return i < 0 ? "" : m_Boxes[i].Text;
        }

        /// <summary>The value typed for serial number C&lt;code&gt;.</summary>
        public string GetSerial(int code)
        {
            return Get(PromptType.Serial, code);
        }

        /// <summary>The value typed for variable V&lt;code&gt;.</summary>
        public string GetVariable(int code)
        {
            return Get(PromptType.Variable, code);
        }
    }
}
