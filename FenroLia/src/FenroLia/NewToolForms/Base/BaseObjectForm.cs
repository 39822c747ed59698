using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using FenroLia.NewToolForms.Base.BaseComponet;
using LibView;
using QLabelSDK;

namespace FenroLia.NewToolForms.Base
{
    /// <summary>
    /// The shared editor of the object editors (barcodes, text boxes, curved and RFID text): the object is
    /// edited on a clone drawn in the preview above the tabs, and OK copies the clone back onto the
    /// label's object, so Cancel leaves the label as it was.
    /// </summary>
    public class BaseObjectForm : BaseForm
    {
        public static ResourceManager BaseObjectRM = new ResourceManager(typeof(BaseObjectForm));

        public GraphicShape _Graphic;
        public PrintJob printjob;
        public TabControl tabControl1;
        public ToolTip toolTip;
        public Panel BasePreview;
        /// <summary>The Data tab: the object's data, typed or built with the special characters and the AI wizard.</summary>
        public TabPage tabPageData;
        public InsertText insertText;
        private object _OriObj;

        /// <summary>Dots per millimetre of the job's printer, for the millimetre fields.</summary>
        public float Printer_DPI_Factor { get; set; } = 1;

        /// <summary>Raised with whether the alignment choices apply, and which setting decided it.</summary>
        public event Action<bool, string> CheckAlignmentStatus;

        public BaseObjectForm() : this(null, null)
        {
        }

        public BaseObjectForm(object obj, PrintJob printjob)
        {
            InitializeComponent();
            // The designer builds the form with no object.
            if (obj == null && printjob == null)
                return;
            this.printjob = printjob;
            _OriObj = obj;
            _Graphic = ((GraphicShape)obj).Clone();
            Printer_DPI_Factor = TelleRo.Func.GetDpiZoom(printjob.Setup.Dpi);
            DataContentRefresh();
            insertText.DataContentChanged += InsertText_DataContentChanged;
        }

        private void InitializeComponent()
        {
            BasePreview = new Panel();
            tabControl1 = new TabControl();
            toolTip = new ToolTip();
            SuspendLayout();
            BasePreview.Name = "BasePreview";
            BasePreview.Dock = DockStyle.Top;
            BasePreview.Height = 140;
            BasePreview.BackColor = Color.White;
            BasePreview.BorderStyle = BorderStyle.FixedSingle;
            BasePreview.Paint += BasePreview_Paint;
            tabControl1.Name = "tabControl1";
            tabControl1.Dock = DockStyle.Fill;
            tabPageData = new TabPage("Data") { Name = "tabPageData" };
            insertText = new InsertText { Dock = DockStyle.Fill };
            tabPageData.Controls.Add(insertText);
            tabControl1.Controls.Add(tabPageData);
            Controls.Add(tabControl1);
            Controls.Add(BasePreview);
            Controls.SetChildIndex(tabControl1, 0);   // docked last, so it fills what the preview and the buttons leave
            BtnOK.Click += BtnOK_Click;
            ClientSize = new Size(560, 520);
            ResumeLayout(false);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (_Graphic != null)
                TelleRo.Func.CloneData(_Graphic, _OriObj);
        }

        /// <summary>Draws the edited object, scaled down to fit, in the middle of the preview.</summary>
        private void BasePreview_Paint(object sender, PaintEventArgs e)
        {
            Graphic graphic = _Graphic as Graphic;
            if (graphic == null)
                return;
            // Drawing measures the object, which a new or changed one has not done yet.
            using (Bitmap probe = new Bitmap(1, 1))
            using (Graphics pg = Graphics.FromImage(probe))
                graphic.Draw(pg);
            RectangleF bounds = graphic.BoundRect;
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            float scale = Math.Min(1f, Math.Min((BasePreview.Width - 10) / bounds.Width, (BasePreview.Height - 10) / bounds.Height));
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.TranslateTransform((BasePreview.Width - bounds.Width * scale) / 2, (BasePreview.Height - bounds.Height * scale) / 2);
            g.ScaleTransform(scale, scale);
            g.TranslateTransform(-bounds.X, -bounds.Y);
            _Graphic.Draw(g);
            g.ResetTransform();
        }

        private void InsertText_DataContentChanged(string data)
        {
            if (_Graphic is Graphic graphic && graphic.Data != data)
            {
                graphic.Data = data;
                PreviewRefresh();
            }
        }

        /// <summary>Shows the edited object's data, and the special characters its kind offers, on the Data tab.</summary>
        public void DataContentRefresh()
        {
            if (_Graphic == null)
                return;
            insertText.SetDisplayItem(_Graphic);
            if (_Graphic is Graphic graphic)
                insertText.DataContent = graphic.Data;
        }

        /// <summary>As DataContentRefresh, for the text objects whose data the item list built.</summary>
        public void DataContentRefresh_By_ItemInfoList()
        {
            DataContentRefresh();
        }

        /// <summary>Takes the Data tab's text into the edited object.</summary>
        public void TreeViewItemToData()
        {
            InsertText_DataContentChanged(insertText.TxtDataText.Text);
        }

        // The barcode editors call these after a symbology change; an editor whose choices
        // (caption positions, other settings, built-in font only) depend on the symbology overrides
        // them. Every caption position and font is drawn for every symbology, so by default
        // nothing changes.
        public virtual void ResetCaptionAlignItems()
        {
        }

        public virtual void DisplayOhterSettings()
        {
        }

        public virtual void CheckOnlyBuiltInFont()
        {
        }

        public void PreviewRefresh()
        {
            BasePreview.Refresh();
        }

        public virtual void CboRotate_SelectedIndexChanged(object sender, EventArgs e)
        {
            PreviewRefresh();
        }

        /// <summary>The caption positions a barcode offers, as Name/Value pairs for a combo box.</summary>
        public ArrayList GetCaptionItems()
        {
            ArrayList items = new ArrayList();
            foreach (CaptionType type in Enum.GetValues(typeof(CaptionType)))
                items.Add(new { Name = BaseObjectRM.GetString(type + ".Text") ?? type.ToString(), Value = type });
            return items;
        }

        public void OnCheckAlignmentStatus(bool enable, string para)
        {
            CheckAlignmentStatus?.Invoke(enable, para);
        }

        /// <summary>Sets a property that only some edited objects have (the text kinds), by its name.</summary>
        private void SetObjectProperty(string name, object value)
        {
            _Graphic?.GetType().GetProperty(name)?.SetValue(_Graphic, value, null);
            PreviewRefresh();
        }

        public void FilterChange(eCharFilterRule rule, string data)
        {
            _Graphic?.GetType().GetProperty("CharFilterData")?.SetValue(_Graphic, data, null);
            SetObjectProperty("CharFilterRule", rule);
        }

        public void ReplaceChange(System.Collections.Generic.List<ReplaceInfo> items)
        {
            SetObjectProperty("ReplaceInfoItems", items);
        }

        public void TruncateChange(clsCharTruncateRule rule)
        {
            SetObjectProperty("CharTruncateRule", rule);
        }
    }
}
