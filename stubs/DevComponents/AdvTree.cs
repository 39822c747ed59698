// Stands in for the commercial DevComponents DotNetBar control library: its multi-column tree, a plain
// WinForms TreeView whose nodes draw their cells at the column widths. Style settings are kept and do nothing.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    /// <summary>
    /// A multi-column tree built on the WinForms TreeView, where Node extends TreeNode with extra
    /// cells and the first cell reads and writes the node's own Text. Adding a column switches the
    /// tree to owner-drawn text, and OnDrawNode then lays the cells out left to right at their
    /// columns' widths: 100 pixels for cells past the last column and 0 for hidden columns. Clicks,
    /// hovers and leaves on nodes are raised as TreeNodeMouseEventArgs events, and the tree tracks
    /// the hovered node so that each leave follows a hover. Nodes lists are new wrappers around the
    /// underlying TreeNodeCollection on every access, and adding through them turns on the tree's
    /// check boxes once a node asks for one.
    /// </summary>
    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    /// <summary>A mouse event on a node.</summary>
    public class TreeNodeMouseEventArgs : MouseEventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta)
        {
            Node = node;
        }

        public Node Node { get; }
    }

    /// <summary>A tree: a plain TreeView. With columns, each node draws its cells side by side.</summary>
    public class AdvTree : TreeView, ISupportInitialize
    {
        private Node hovered;

        public AdvTree()
        {
            Columns = new ColumnHeaderCollection(this);
        }

        public ColumnHeaderCollection Columns { get; }
        /// <summary>
        /// These style settings are only stored, and nothing in this code reads them, whereas
        /// DotNetBar's tree uses them to draw its background, its nodes and its connector lines.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NodeStyle { get; set; }
        public Collection<ElementStyle> Styles { get; } = new Collection<ElementStyle>();
        public NodeConnector NodesConnector { get; set; }

        public new NodeCollection Nodes => new NodeCollection(base.Nodes);

        public new Node SelectedNode
        {
            get { return base.SelectedNode as Node; }
            set { base.SelectedNode = value; }
        }

        public event TreeNodeMouseEventHandler NodeClick;
        public new event TreeNodeMouseEventHandler NodeMouseHover;
        public event TreeNodeMouseEventHandler NodeMouseLeave;

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            var node = e.Node as Node;
            if (node == null) return;
            node.OnNodeClick();
            NodeClick?.Invoke(this, new TreeNodeMouseEventArgs(node, e.Button, e.Clicks, e.X, e.Y, 0));
        }

        /// <summary>A disabled node's check box does not follow the mouse; its NodeClick handlers set it.</summary>
        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            var node = e.Node as Node;
            if (e.Action == TreeViewAction.ByMouse && node != null && !node.Enabled) e.Cancel = true;
            base.OnBeforeCheck(e);
        }

        protected override void OnNodeMouseHover(TreeNodeMouseHoverEventArgs e)
        {
            base.OnNodeMouseHover(e);
            var node = e.Node as Node;
            if (node == null || node == hovered) return;
            LeaveHovered();
            hovered = node;
            Point p = PointToClient(Cursor.Position);
            NodeMouseHover?.Invoke(this, new TreeNodeMouseEventArgs(node, MouseButtons.None, 0, p.X, p.Y, 0));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (hovered != null && GetNodeAt(e.Location) != hovered) LeaveHovered();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            LeaveHovered();
        }

        private void LeaveHovered()
        {
            if (hovered == null) return;
            Node node = hovered;
            hovered = null;
            NodeMouseLeave?.Invoke(this, new TreeNodeMouseEventArgs(node, MouseButtons.None, 0, 0, 0, 0));
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            var node = e.Node as Node;
            if (node == null || Columns.Count == 0)
            {
                e.DrawDefault = true;
                base.OnDrawNode(e);
                return;
            }
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            Color fore = selected ? SystemColors.HighlightText : ForeColor;
            int x = 0;
            for (int i = 0; i < node.Cells.Count; i++)
            {
                int width = i >= Columns.Count ? 100 : Columns[i].Visible ? Columns[i].Width.Absolute : 0;
                int left = i == 0 ? e.Bounds.X : x;
                var r = new Rectangle(left, e.Bounds.Y, Math.Max(0, x + width - left), e.Bounds.Height);
                if (selected && i == 0) e.Graphics.FillRectangle(SystemBrushes.Highlight, r);
                if (r.Width > 0)
                    TextRenderer.DrawText(e.Graphics, node.Cells[i].Text, Font, r, i == 0 ? fore : ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                x += width;
            }
            base.OnDrawNode(e);
        }
    }

    /// <summary>The child nodes of a tree or a node.</summary>
    public class NodeCollection
    {
        private readonly TreeNodeCollection inner;

        internal NodeCollection(TreeNodeCollection inner)
        {
            this.inner = inner;
        }

        public int Count => inner.Count;

        public Node this[int index] => (Node)inner[index];

        public int Add(Node node)
        {
            int index = inner.Add(node);
            node.Attached();
            return index;
        }

        public void AddRange(Node[] nodes)
        {
            foreach (Node node in nodes) Add(node);
        }

        public void Clear()
        {
            inner.Clear();
        }
    }

    /// <summary>A node: a plain TreeNode whose first cell is its Text, with more cells for the other columns.</summary>
    public class Node : TreeNode
    {
        private bool checkBoxVisible;
        private bool visible = true;
        private TreeNodeCollection hiddenFrom;
        private int hiddenAt;

        public Node()
        {
            Cells = new CellCollection(this);
            Cells.Add(new Cell { MainOf = this });
        }

        public CellCollection Cells { get; }
        public Image Image { get; set; }
        public string TagString { get; set; }
        public bool Editable { get; set; }
        public bool DragDropEnabled { get; set; }
        public bool Enabled { get; set; } = true;

        public new Node Parent => base.Parent as Node;

        public new NodeCollection Nodes => new NodeCollection(base.Nodes);

        public bool CheckBoxVisible
        {
            get { return checkBoxVisible; }
            set
            {
                checkBoxVisible = value;
                Attached();
            }
        }

        public bool Expanded
        {
            get { return IsExpanded; }
            set
            {
                if (value) Expand();
                else Collapse();
            }
        }

        /// <summary>A hidden node leaves its parent's list and comes back at the same place.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value)
                {
                    hiddenFrom = base.Parent != null ? base.Parent.Nodes : TreeView?.Nodes;
                    if (hiddenFrom == null) return;
                    hiddenAt = Index;
                    Remove();
                }
                else if (hiddenFrom != null)
                {
                    hiddenFrom.Insert(Math.Min(hiddenAt, hiddenFrom.Count), this);
                    hiddenFrom = null;
                }
            }
        }

        public event EventHandler NodeClick;

        public void CollapseAll()
        {
            Collapse(false);
        }

        internal void OnNodeClick()
        {
            NodeClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A tree shows check boxes once a node in it asks for one.</summary>
        internal void Attached()
        {
            if (TreeView == null) return;
            if (checkBoxVisible && !TreeView.CheckBoxes) TreeView.CheckBoxes = true;
            foreach (TreeNode child in base.Nodes) (child as Node)?.Attached();
        }
    }

    /// <summary>The cells of a node; the first is the node's own text.</summary>
    public class CellCollection : Collection<Cell>
    {
        private readonly Node owner;

        internal CellCollection(Node owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Cell item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.TreeView?.Invalidate();
        }
    }

    /// <summary>A cell of a node, shown in its column.</summary>
    public class Cell
    {
        private string text;

        internal Cell()
        {
        }

        public Cell(string text)
        {
            this.text = text;
        }

        internal Node MainOf { get; set; }
        internal Node Owner { get; set; }

        public string TagString { get; set; }

        public string Text
        {
            get { return MainOf != null ? MainOf.Text : text; }
            set
            {
                if (MainOf != null) MainOf.Text = value;
                else text = value;
                Owner?.TreeView?.Invalidate();
            }
        }
    }

    /// <summary>A column of a tree.</summary>
    public class ColumnHeader
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public ColumnWidth Width { get; } = new ColumnWidth();
    }

    /// <summary>The width of a column in pixels.</summary>
    public class ColumnWidth
    {
        public int Absolute { get; set; } = 100;
    }

    /// <summary>The columns of a tree; once it has one, the tree draws its nodes' cells itself.</summary>
    public class ColumnHeaderCollection : Collection<ColumnHeader>
    {
        private readonly AdvTree owner;

        internal ColumnHeaderCollection(AdvTree owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, ColumnHeader item)
        {
            base.InsertItem(index, item);
            owner.DrawMode = TreeViewDrawMode.OwnerDrawText;
        }
    }

    /// <summary>The lines between nodes.</summary>
    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }
}
