namespace DrawTools
{
    using System.Collections.Generic;
    using System.Drawing;
    using QLabelSDK;

    /// <summary>
    /// The objects of a label as the canvas sees them: the list of the print job's QLabel, the
    /// first object on top, with the selection helpers the tools and menus call.
    /// </summary>
    public class GraphicsList
    {
        private readonly QLabel label;
        private int lastGroupID;

        public GraphicsList(QLabel label)
        {
            this.label = label;
        }

        public QLabel Label { get { return label; } }

        /// <summary>The list the 014 commands work on.</summary>
        public List<GraphicShape> List { get { return label.qlabel; } }

        public int Count { get { return label.qlabel.Count; } }

        public GraphicShape this[int index] { get { return label.qlabel[index]; } }

        /// <summary>Draws from the bottom object up, then the handles of the selected ones.</summary>
        public void Draw(Graphics g)
        {
            for (int i = label.qlabel.Count - 1; i >= 0; i--)
                label.qlabel[i].Draw(g);
            for (int i = label.qlabel.Count - 1; i >= 0; i--)
                label.qlabel[i].DrawTracker(g);
        }

        public List<GraphicShape> GetAllSelected()
        {
            return label.qlabel.FindAll(o => o.Selected);
        }

        public void SelectAll()
        {
            foreach (GraphicShape o in label.qlabel) o.Selected = true;
        }

        public void UnselectAll()
        {
            foreach (GraphicShape o in label.qlabel) o.Selected = false;
        }

        public void LockSelected()
        {
            foreach (GraphicShape o in GetAllSelected()) o.Locked = true;
        }

        public void UnlockSelected()
        {
            foreach (GraphicShape o in GetAllSelected()) o.Locked = false;
        }

        /// <summary>Selects or unselects the object along with the others of its outermost group.</summary>
        public void SelectGroup(GraphicShape obj, bool selected)
        {
            foreach (GraphicShape o in label.qlabel)
                if (o == obj || (obj.Group != null && o.Group != null && o.Group.RootGroupID == obj.Group.RootGroupID))
                    o.Selected = selected;
        }

        /// <summary>An id above every group id on the label and every one given before (they may come back by undo).</summary>
        public int NextGroupID()
        {
            foreach (GraphicShape o in label.qlabel)
                if (o.Group != null) lastGroupID = System.Math.Max(lastGroupID, o.Group.RootGroupID);
            return ++lastGroupID;
        }

        /// <summary>Gives the groups of objects coming onto the label new ids, so that they stay groups of their own.</summary>
        public void NewGroups(List<GraphicShape> objects)
        {
            int offset = NextGroupID() - 1;
            foreach (GraphicShape o in objects)
            {
                GroupItem g = o.Group;
                if (g == null) continue;
                o.Group = new GroupItem(g.GroupID + offset) { ParentGroupID = g.ParentGroupID == 0 ? 0 : g.ParentGroupID + offset, RootGroupID = g.RootGroupID + offset };
                lastGroupID = System.Math.Max(lastGroupID, o.Group.RootGroupID);
            }
        }

        /// <summary>Puts copies of the objects on top of the label, selected in place of what was.</summary>
        public void LoadSelected(List<GraphicShape> objects)
        {
            UnselectAll();
            for (int i = objects.Count - 1; i >= 0; i--)
            {
                GraphicShape copy = (GraphicShape)objects[i].Clone();
                copy.Selected = true;
                label.qlabel.Insert(0, copy);
            }
        }

        /// <summary>The top object under the point, or null.</summary>
        public GraphicShape ObjectAt(PointF point)
        {
            foreach (GraphicShape o in label.qlabel)
                if (o.HitTest(point) >= 0) return o;
            return null;
        }
    }
}
