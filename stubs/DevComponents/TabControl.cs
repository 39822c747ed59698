// Stands in for the commercial DevComponents DotNetBar control library: its tab control, a plain WinForms
// TabControl whose panels are its pages, shown in the order of its tab items. Style settings are kept and
// do nothing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Holds the tab strip's event signature.</summary>
    public static class TabStrip
    {
        /// <summary>
        /// In this stub the handler gets plain EventArgs, so handlers learn of no old or new tab;
        /// the library's handler for this event takes a TabStripTabChangedEventArgs that carries
        /// them.
        /// </summary>
        public delegate void SelectedTabChangedEventHandler(object sender, EventArgs e);
    }

    /// <summary>A tab control: a plain TabControl. Each visible tab item shows its attached panel as a page.</summary>
    public class TabControl : System.Windows.Forms.TabControl, ISupportInitialize
    {
        private bool initializing;
        private int pendingIndex = -1;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
        }

        public TabsCollection Tabs { get; }
        public TabColorScheme ColorScheme { get; set; } = new TabColorScheme();
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public new TabItem SelectedTab
        {
            get
            {
                TabPage page = base.SelectedTab;
                foreach (TabItem item in Tabs)
                    if (page != null && item.AttachedControl == page) return item;
                return null;
            }
            set
            {
                var page = value?.AttachedControl as TabPage;
                if (page != null && TabPages.Contains(page)) base.SelectedTab = page;
            }
        }

        public int SelectedTabIndex
        {
            get { return Tabs.IndexOf(SelectedTab); }
            set
            {
                pendingIndex = value;
                ApplyPendingIndex();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            SyncPages();
        }

        /// <summary>Shows the pages of the visible tab items in their order; pages no item claims stay after them.</summary>
        internal void SyncPages()
        {
            if (initializing) return;
            var wanted = new List<TabPage>();
            foreach (TabItem item in Tabs)
            {
                var page = item.AttachedControl as TabPage;
                if (page != null && item.Visible && !wanted.Contains(page)) wanted.Add(page);
            }
            foreach (TabPage page in TabPages)
            {
                bool claimed = false;
                foreach (TabItem item in Tabs)
                    if (item.AttachedControl == page) claimed = true;
                if (!claimed) wanted.Add(page);
            }
            bool same = wanted.Count == TabPages.Count;
            for (int i = 0; same && i < wanted.Count; i++) same = TabPages[i] == wanted[i];
            if (!same)
            {
                TabPage selected = base.SelectedTab;
                SuspendLayout();
                TabPages.Clear();
                foreach (TabPage page in wanted) TabPages.Add(page);
                if (selected != null && wanted.Contains(selected)) base.SelectedTab = selected;
                ResumeLayout();
            }
            ApplyPendingIndex();
        }

        private void ApplyPendingIndex()
        {
            if (initializing || pendingIndex < 0 || pendingIndex >= Tabs.Count) return;
            var page = Tabs[pendingIndex].AttachedControl as TabPage;
            if (page == null || !TabPages.Contains(page)) return;
            pendingIndex = -1;
            base.SelectedTab = page;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedTabChanged?.Invoke(this, e);
        }
    }

    /// <summary>The tab items of a tab control, in display order.</summary>
    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.SyncPages();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.SyncPages();
        }
    }

    /// <summary>A tab: its text is the caption of the attached panel.</summary>
    public class TabItem : Component
    {
        private string text;
        private Control attachedControl;
        private bool visible = true;

        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        internal TabControl Parent { get; set; }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (attachedControl != null) attachedControl.Text = value;
            }
        }

        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                attachedControl = value;
                if (value != null && text != null) value.Text = text;
                Parent?.SyncPages();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Parent?.SyncPages();
            }
        }
    }

    /// <summary>The panel of a tab: a plain TabPage.</summary>
    public class TabControlPanel : TabPage
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public TabItem TabItem { get; set; }
    }
}
