using System.Windows.Forms;

namespace FenroLia
{
    /// <summary>
    /// What a label's tab holds: the panel around the label's workspace.
    /// </summary>
    public class WorkspaceHolder : Panel
    {
        public WorkSpace svgDrawForm;

        public WorkspaceHolder()
        {
            Dock = DockStyle.Fill;
        }

        public WorkspaceHolder(WorkSpace workSpace) : this()
        {
            svgDrawForm = workSpace;
            Controls.Add(workSpace);
        }
    }
}
