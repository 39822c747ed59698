/*
 * Keeps the recently used file list. Add puts a file at the top and removes any earlier entry for
 * it, whatever its letter case; Remove drops it. After each change the list is written to
 * storeFile, one path a line, and shown on the menu items. Item i shows entry i and carries its
 * path in Tag, and clicking it hands that path to client.OpenMRUFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FenroLia
{
    /// <summary>
    /// The recently used label files under the File menu: the newest first, as many as there are
    /// items, kept one a line in a text file, each item handing its file to the client to open.
    /// </summary>
    public class MRUManager
    {
        private readonly IMRUClient client;
        private readonly ToolStripMenuItem[] items;
        private readonly ToolStripItem separator;
        private readonly string storeFile;
        private readonly List<string> files = new List<string>();

        public MRUManager(IMRUClient client, ToolStripMenuItem[] items, ToolStripItem separator, string storeFile)
        {
            this.client = client;
            this.items = items;
            this.separator = separator;
            this.storeFile = storeFile;
            foreach (ToolStripMenuItem item in items)
                item.Click += Item_Click;
            try
            {
                // Blank lines are skipped, and no more entries are taken once there are as many as
                // menu items. A read error leaves the list empty.
                if (File.Exists(storeFile))
                    foreach (string line in File.ReadAllLines(storeFile))
                        if (line.Trim().Length > 0 && files.Count < items.Length) files.Add(line.Trim());
            }
            catch (IOException) { }
            RefreshItems();
        }

        /// <summary>
        /// Returns a copy, so changing it does not change the manager's list.
        /// </summary>
        public List<string> Files { get { return new List<string>(files); } }

        public void Add(string fileName)
        {
            files.RemoveAll(f => string.Equals(f, fileName, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, fileName);
            // Past the item count, the oldest entries fall off the end.
            if (files.Count > items.Length) files.RemoveRange(items.Length, files.Count - items.Length);
            Save();
        }

        public void Remove(string fileName)
        {
            files.RemoveAll(f => string.Equals(f, fileName, StringComparison.OrdinalIgnoreCase));
            Save();
        }

        private void Save()
        {
            // A failed write is ignored, and the menu still shows the change.
            try
            {
                string dir = Path.GetDirectoryName(storeFile);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                File.WriteAllLines(storeFile, files.ToArray());
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
            RefreshItems();
        }

        private void RefreshItems()
        {
            for (int i = 0; i < items.Length; i++)
            {
                items[i].Visible = i < files.Count;
                // Entries are numbered from 1, so entry 0 shows as "1 " followed by its path.
                items[i].Text = i < files.Count ? (i + 1) + " " + files[i] : "";
                items[i].Tag = i < files.Count ? files[i] : null;
            }
            if (separator != null) separator.Visible = files.Count > 0;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            string fileName = ((ToolStripItem)sender).Tag as string;
            if (fileName != null) client.OpenMRUFile(fileName);
        }
    }
}
