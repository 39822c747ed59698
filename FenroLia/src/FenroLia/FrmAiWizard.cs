using System;
using System.Drawing;
using System.Windows.Forms;
using LibView;

namespace FenroLia
{
    /// <summary>
    /// The GS1 Application Identifier wizard of the data editors: pick an AI, type its value, and the
    /// "(AI)value" element is put at the start, at the end, or at the last cursor position of the data.
    /// GetStartPos asks the host for its cursor before an insert there; GetWizardData hands back the
    /// new data, how it was inserted and the inserted length.
    /// </summary>
    public class FrmAiWizard : Form
    {
        public Action<string, eInsertMode, int> GetWizardData;
        public Action GetStartPos;

        /// <summary>The data the element is inserted into, kept equal to the host's text.</summary>
        public string OriginalData { get; set; }
        /// <summary>The host's cursor, where an insert at the last cursor goes.</summary>
        public int StartPos { get; set; }

        private readonly object _object;
        private readonly ComboBox CboAI = new ComboBox();
        private readonly TextBox TxtValue = new TextBox();
        private readonly RadioButton RbtnStart = new RadioButton { Text = "At start", AutoSize = true };
        private readonly RadioButton RbtnEnd = new RadioButton { Text = "At end", AutoSize = true, Checked = true };
        private readonly RadioButton RbtnCursor = new RadioButton { Text = "At cursor", AutoSize = true };
        private readonly Button BtnAdd = new Button { Text = "Add" };

        /// <summary>Common GS1 Application Identifiers and what they hold.</summary>
        private static readonly string[][] AIs =
        {
            new[] { "00", "SSCC" }, new[] { "01", "GTIN" }, new[] { "02", "GTIN of contained trade items" },
            new[] { "10", "Batch or lot number" }, new[] { "11", "Production date (YYMMDD)" },
            new[] { "13", "Packaging date (YYMMDD)" }, new[] { "15", "Best before date (YYMMDD)" },
            new[] { "17", "Expiration date (YYMMDD)" }, new[] { "20", "Internal product variant" },
            new[] { "21", "Serial number" }, new[] { "30", "Variable count of items" },
            new[] { "37", "Count of trade items" }, new[] { "3100", "Net weight, kg" },
            new[] { "3300", "Logistic weight, kg" }, new[] { "400", "Customer's purchase order number" },
            new[] { "410", "Ship to - deliver to GLN" }, new[] { "414", "GLN of physical location" },
            new[] { "420", "Ship to - deliver to postal code" }, new[] { "90", "Mutually agreed information" },
        };

        public FrmAiWizard(object obj, string originalData, int startPos)
        {
            _object = obj;
            OriginalData = originalData ?? "";
            StartPos = startPos;
            CboAI.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string[] ai in AIs)
                CboAI.Items.Add("(" + ai[0] + ") " + ai[1]);
            CboAI.SelectedIndex = 0;
            CboAI.Location = new Point(8, 8);
            CboAI.Width = 260;
            TxtValue.Location = new Point(8, 38);
            TxtValue.Width = 260;
            RbtnStart.Location = new Point(8, 68);
            RbtnEnd.Location = new Point(120, 68);
            RbtnCursor.Location = new Point(232, 68);
            BtnAdd.Location = new Point(8, 96);
            BtnAdd.Click += BtnAdd_Click;
            Controls.AddRange(new Control[] { CboAI, TxtValue, RbtnStart, RbtnEnd, RbtnCursor, BtnAdd });
            ClientSize = new Size(344, 130);
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            string element = "(" + AIs[CboAI.SelectedIndex][0] + ")" + TxtValue.Text;
            string data = OriginalData ?? "";
            eInsertMode mode;
            if (RbtnStart.Checked)
            {
                mode = eInsertMode.AddAtStart;
                data = element + data;
            }
            else if (RbtnCursor.Checked)
            {
                mode = eInsertMode.AddAtLastCursor;
                GetStartPos?.Invoke();
                int pos = Math.Max(0, Math.Min(StartPos, data.Length));
                data = data.Insert(pos, element);
            }
            else
            {
                mode = eInsertMode.AddAtEnd;
                data += element;
            }
            OriginalData = data;
            GetWizardData?.Invoke(data, mode, element.Length);
        }
    }
}
