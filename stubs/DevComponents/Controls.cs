// Stands in for the commercial DevComponents DotNetBar control library: its form, label, button, panel and
// scroll bar, each the plain WinForms control doing the work. Style settings are kept and do nothing.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A form with an Office-style caption: a plain Form.</summary>
    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
        public bool CaptionAntiAlias { get; set; }
    }

    /// <summary>A label: a plain Label, its text alignment mapped onto TextAlign.</summary>
    public class LabelX : Label
    {
        private StringAlignment textAlignment;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public object CommandParameter { get; set; }
        public bool WordWrap { get; set; }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                    : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>A button: a plain Button. Sub-items drop down as a menu when it is clicked.</summary>
    public class ButtonX : Button
    {
        private string tooltip;
        private ToolTip toolTip;
        private ContextMenuStrip menu;

        public ButtonX()
        {
            SubItems = new SubItemsCollection();
        }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public object CommandParameter { get; set; }
        public Size ImageFixedSize { get; set; }
        public bool AutoCheckOnClick { get; set; }
        public SubItemsCollection SubItems { get; }

        public string Tooltip
        {
            get { return tooltip; }
            set
            {
                tooltip = value;
                if (toolTip == null) toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (SubItems.Count == 0) return;
            if (menu == null) menu = new ContextMenuStrip();
            menu.Items.Clear();
            foreach (BaseItem item in SubItems)
            {
                if (!item.Visible) continue;
                var entry = new ToolStripMenuItem(item.Text);
                var button = item as ButtonItem;
                if (button != null)
                {
                    entry.Image = button.Image;
                    entry.Checked = button.Checked;
                }
                BaseItem clicked = item;
                entry.Click += (s, a) => clicked.PerformClick();
                menu.Items.Add(entry);
            }
            menu.Show(this, new Point(0, Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip?.Dispose();
                menu?.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A panel: a plain Panel.</summary>
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    /// <summary>A vertical scroll bar: a plain VScrollBar.</summary>
    public class VScrollBarAdv : VScrollBar
    {
    }

    /// <summary>An item of a bar or a drop-down: a name, a text and a Click.</summary>
    public class BaseItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool GlobalItem { get; set; }

        public event EventHandler Click;

        internal void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A clickable item with an image and a check mark.</summary>
    public class ButtonItem : BaseItem
    {
        public Image Image { get; set; }
        public bool Checked { get; set; }
    }

    /// <summary>The items that drop down from a button.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Add(item);
        }
    }

    /// <summary>Arguments of an item's click.</summary>
    public class ClickEventArgs : EventArgs
    {
    }

    /// <summary>An Outlook-style side bar: a plain Panel.</summary>
    public class SideBar : Panel
    {
    }

    /// <summary>A panel item of a side bar.</summary>
    public class SideBarPanelItem : BaseItem
    {
    }
}

namespace DevComponents.DotNetBar.ScrollBar
{
    /// <summary>A horizontal scroll bar: a plain HScrollBar.</summary>
    public class HScrollBarAdv : HScrollBar
    {
    }
}
