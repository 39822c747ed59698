using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DrawTools
{
    public class GetLinkDataEventArgs : EventArgs
    {
        /// <summary>The joined data of the chosen objects.</summary>
        public string TextData { get; set; }
    }

    /// <summary>
    /// Chooses the label objects whose data a text object shows: the objects offered ("name:data"
    /// items), the ones chosen, in order, and whether the linked object's displayed or original value
    /// is taken. Each change raises GetLinkData with the chosen objects' data joined.
    /// </summary>
    public class LinkDataSelector : UserControl
    {
        public delegate void GetLinkDataEvent(object sender, GetLinkDataEventArgs e);

        public event GetLinkDataEvent GetLinkData;

        public RadioButton RBtn_DispData = new RadioButton { Text = "Displayed value", AutoSize = true };
        public RadioButton RBtn_OriData = new RadioButton { Text = "Original value", AutoSize = true };
        private readonly ComboBox CboObject = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ListBox LstChosen = new ListBox();
        private readonly Button BtnAdd = new Button { Text = "Add" };
        private readonly Button BtnRemove = new Button { Text = "Remove" };
        private readonly Panel PanelLink = new Panel();

        public LinkDataSelector()
        {
            RBtn_DispData.Location = new Point(4, 4);
            RBtn_OriData.Location = new Point(140, 4);
            CboObject.Location = new Point(4, 30);
            CboObject.Width = 220;
            BtnAdd.Location = new Point(230, 29);
            LstChosen.Location = new Point(4, 58);
            LstChosen.Size = new Size(220, 80);
            BtnRemove.Location = new Point(230, 58);
            PanelLink.Dock = DockStyle.Fill;
            PanelLink.Controls.AddRange(new Control[] { RBtn_DispData, RBtn_OriData, CboObject, BtnAdd, LstChosen, BtnRemove });
            Controls.Add(PanelLink);
            Size = new Size(320, 144);
            BtnAdd.Click += (s, e) => { if (CboObject.SelectedIndex >= 0) { LstChosen.Items.Add(CboObject.SelectedItem.ToString()); RefreshData(); } };
            BtnRemove.Click += (s, e) => { if (LstChosen.SelectedIndex >= 0) { LstChosen.Items.RemoveAt(LstChosen.SelectedIndex); RefreshData(); } };
        }

        /// <summary>Offers one more object, as a "name:data" item.</summary>
        public ComboItem SetLinkDataCombo
        {
            set { CboObject.Items.Add(value.Text); }
        }

        /// <summary>Chooses the offered object at this index (one already linked); -1 chooses nothing.</summary>
        public int SetComboIndex
        {
            set
            {
                if (value < 0 || value >= CboObject.Items.Count)
                    return;
                CboObject.SelectedIndex = value;
                LstChosen.Items.Add(CboObject.Items[value].ToString());
            }
        }

        public Color SetPanelColor
        {
            set { PanelLink.BackColor = value; }
        }

        public int GetLinkDataSelectorItemCount
        {
            get { return LstChosen.Items.Count; }
        }

        /// <summary>The chosen objects, each a "name:data" item, in order.</summary>
        public IEnumerable<string> IsMoreObject
        {
            get { return LstChosen.Items.Cast<object>().Select(x => x.ToString()).ToList(); }
        }

        public void ClearLinkData_Reset()
        {
            CboObject.Items.Clear();
            LstChosen.Items.Clear();
        }

        /// <summary>Hands on the chosen objects' data, joined in order.</summary>
        public void RefreshData()
        {
            string data = string.Concat(IsMoreObject.Select(x => x.Contains(':') ? x.Substring(x.IndexOf(':') + 1).Trim() : x));
            GetLinkData?.Invoke(this, new GetLinkDataEventArgs { TextData = data });
        }
    }
}
