using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DrawTools;
using QLabelSDK;

namespace FenroLia
{
    /// <summary>
    /// The labels open in the designer, one tab each: a WorkspaceHolder holding the WorkSpace of
    /// the label's print job. New, open, save and close go through here.
    /// </summary>
    public class WorkArea
    {
        private readonly TabControl tabs;
        private int newCounter;

        /// <summary>Raised when the selection's lock state changes on any label.</summary>
        public event DrawArea.OnLockandUnLockButton LockandUnLockButton;
        /// <summary>Raised when a label changes or another label becomes the current one.</summary>
        public event EventHandler WorkAreaChanged;
        /// <summary>Raised when the mouse moves over a label, with its point in dots.</summary>
        public event Action<PointF> MousePositionChanged;

        public WorkArea(TabControl tabControl)
        {
            tabs = tabControl;
            tabs.SelectedIndexChanged += (s, e) => Activate();
        }

        public int Count { get { return tabs.TabPages.Count; } }

        /// <summary>The workspaces in tab order.</summary>
        public List<WorkSpace> All
        {
            get
            {
                List<WorkSpace> list = new List<WorkSpace>();
                foreach (TabPage page in tabs.TabPages)
                    list.Add(Holder(page).svgDrawForm);
                return list;
            }
        }

        private static WorkspaceHolder Holder(TabPage page)
        {
            return (WorkspaceHolder)page.Controls[0];
        }

        public WorkspaceHolder GetCurrentWorkForm()
        {
            return tabs.SelectedTab == null ? null : Holder(tabs.SelectedTab);
        }

        public WorkSpace GetCurrentForm()
        {
            WorkspaceHolder holder = GetCurrentWorkForm();
            return holder == null ? null : holder.svgDrawForm;
        }

        /// <summary>Makes the current label the one the program's statics refer to.</summary>
        private void Activate()
        {
            WorkSpace ws = GetCurrentForm();
            if (ws != null)
            {
                PrintJob.gQLabel = ws.printjob.Label;
                PrintJob.Dpi = (int)ws.printjob.Setup.Dpi;
            }
            if (WorkAreaChanged != null) WorkAreaChanged(this, EventArgs.Empty);
        }

        private WorkSpace AddTab(PrintJob job, string title, string fileName)
        {
            WorkSpace ws = new WorkSpace(job);
            ws.FileName = fileName;
            ws.drawArea.LockandUnLockButton += (s, e) => { if (LockandUnLockButton != null) LockandUnLockButton(s, e); };
            ws.drawArea.LabelChanged += (s, e) => { RefreshTitle(ws); if (WorkAreaChanged != null) WorkAreaChanged(this, EventArgs.Empty); };
            ws.drawArea.MouseMove += (s, e) => { if (MousePositionChanged != null) MousePositionChanged(ws.drawArea.MousePosition_Label); };
            TabPage page = new QLabelSDK.Component.TabPagePro();
            page.Text = title;
            page.Controls.Add(new WorkspaceHolder(ws));
            tabs.TabPages.Add(page);
            tabs.SelectedTab = page;
            ws.drawArea.ResetScrollBars();
            Activate();
            return ws;
        }

        /// <summary>A tab's title: the file name, or LabelN for a new label, with * when changed.</summary>
        private void RefreshTitle(WorkSpace ws)
        {
            foreach (TabPage page in tabs.TabPages)
            {
                if (Holder(page).svgDrawForm != ws) continue;
                string title = ws.FileName.Length > 0 ? Path.GetFileName(ws.FileName) : page.Text.TrimEnd('*');
                page.Text = ws.Dirty ? title + "*" : title;
            }
        }

        public WorkSpace NewLabel()
        {
            newCounter++;
            PrintJob job = new PrintJob();
            return AddTab(job, "Label" + newCounter, "");
        }

        /// <summary>Opens a label file in a new tab, or shows its tab when it is open already.</summary>
        public WorkSpace OpenLabel(string fileName)
        {
            foreach (TabPage page in tabs.TabPages)
            {
                WorkSpace open = Holder(page).svgDrawForm;
                if (string.Equals(open.FileName, fileName, StringComparison.OrdinalIgnoreCase))
                {
                    tabs.SelectedTab = page;
                    return open;
                }
            }
            PrintJob job = QLabelTools.XMLLoad(fileName);
            if (job == null) return null;
            return AddTab(job, Path.GetFileName(fileName), fileName);
        }

        public void Save(WorkSpace ws, string fileName)
        {
            QLabelTools.XMLSave(ws.printjob, fileName);
            ws.FileName = fileName;
            ws.Dirty = false;
            RefreshTitle(ws);
        }

        public void Close(WorkSpace ws)
        {
            foreach (TabPage page in tabs.TabPages)
            {
                if (Holder(page).svgDrawForm != ws) continue;
                // Mono enters the tab control again while the removed page is still its selected one: take the focus off first.
                if (page.ContainsFocus && tabs.FindForm() != null) tabs.FindForm().ActiveControl = null;
                if (tabs.TabPages.Count == 1) tabs.SelectedIndex = -1;   // else Mono looks for the selected page after the last is gone
                tabs.TabPages.Remove(page);
                page.Dispose();
                break;
            }
            Activate();
        }
    }
}
