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
