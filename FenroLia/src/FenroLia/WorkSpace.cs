using System;
using System.Windows.Forms;
using DrawTools;
using QLabelSDK;

namespace FenroLia
{
    /// <summary>
    /// One open label: its print job, the canvas that draws and edits it, and the file it was
    /// opened from or saved to (empty for a new label).
    /// </summary>
    public class WorkSpace : System.Windows.Forms.UserControl
    {
        public DrawArea drawArea;
        public PrintJob printjob;
        public string FileName = "";

        public WorkSpace(PrintJob job)
        {
            printjob = job;
            drawArea = new DrawArea(job);
            drawArea.Dock = DockStyle.Fill;
            Controls.Add(drawArea);
            Dock = DockStyle.Fill;
        }

        /// <summary>True once the label changed since it was opened or saved.</summary>
        public bool Dirty
        {
            get { return drawArea.Dirty; }
            set { drawArea.Dirty = value; }
        }
    }
}
