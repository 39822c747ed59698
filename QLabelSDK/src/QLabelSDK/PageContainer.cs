/*
 * Defines serializable label graphics built from other shapes: a page that draws and hit-tests its
 * child shapes in list order, a list subclass that raises an event after its count-changing calls,
 * and a grid of text boxes kept as nested lists of those. The page and the grid pass Draw and
 * HitTest calls down to their children and draw their own orange-red handles only while selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using QLabelSDK;
using System.Collections;
using System.Xml.Serialization;

using Neodynamic.SDK.Barcode;

namespace QLabelSDK
{
    [Serializable]
    public class PageContainer:Graphic
    {
        public List<GraphicShape> Objects { get; set; }

        public PageContainer() { }

        public PageContainer(float x, float y,float width, float height)
            : base("PAGE", x, y)
        {
            // The bounding rectangle starts at 300 by 300.
            this.Objects = new List<GraphicShape>();
            this.BoundRectWidth = 300;
            this.BoundRectHeight = 300;
        }

        public override int HitTest(PointF point)
        {
            int ret = 0;
            // A null Objects list is treated as empty; the first child whose HitTest is not -1
            // decides the result, and the page's own test runs only when no child matches.
            foreach (GraphicShape o in Objects ?? new List<GraphicShape>())
            {
                ret=o.HitTest(point);
                if (ret != -1)
                    return ret;
            }
            return base.HitTest(point);
        }

        public override void Draw(Graphics g)
        {
            if (Objects == null) return;
            // Children paint in list order, so later shapes cover earlier ones.
            foreach (GraphicShape graphic in Objects)
            {
                graphic.Draw(g);
            }
        }

        public override void DrawTracker(Graphics g)
        {
            if (!Selected)
                return;
            RectangleF rect;
            // Handles are numbered from 1 up to HandleCount, and each one gets a 2-pixel outline.
            for (int i = 1; i <= HandleCount; i++)
            {
                rect = GetHandleRectangle(i);
                g.DrawRectangle(new Pen(Color.OrangeRed, 2), rect.X, rect.Y, rect.Width, rect.Height);
            }
        }
      
    }

    /// <summary>
    /// Because these methods hide the List&lt;T&gt; members with new, the event fires only when the
    /// call is made through a MyList reference; a call through a List&lt;T&gt; or interface
    /// reference raises nothing.
    /// </summary>
    public class MyList<T> : List<T>
    {
        public event EventHandler<ListEventArgs> CountChanged;
        public class ListEventArgs : EventArgs
        {
            public int Count { get; set; }
            public ListEventArgs(int anzahl)
            {
                Count = anzahl;
            }
        }

        public new void Add(T item)
        {
            base.Add(item);
            // The event carries the count after the change, and it fires even when the count did
            // not change, as with an empty range or a missing item.
            if (CountChanged != null)
                CountChanged(this, new ListEventArgs(this.Count));
        }

        public new void AddRange(IEnumerable<T> collection)
        {
            base.AddRange(collection);
            if (CountChanged != null)
                CountChanged(this, new ListEventArgs(this.Count));
        }

        public new void Insert(int index, T item)
        {
            base.Insert(index, item);
            if (CountChanged != null)
                CountChanged(this, new ListEventArgs(this.Count));
        }
        public new void Clear()
        {
            base.Clear();
            if (CountChanged != null)
                CountChanged(this, new ListEventArgs(this.Count));
        }

        public new void Remove(T item)
        {
            base.Remove(item);
            if (CountChanged != null)
                CountChanged(this, new ListEventArgs(this.Count));
        }
    }



    [Serializable]
    public class TextGrid : Graphic
    {
        /// <summary>
        /// These attributes control how the fields appear to XmlSerializer: Items becomes an array
        /// element, and Pitch and BorderWidth become attributes.
        /// </summary>
        [XmlArrayAttribute()]
        public MyList<MyList<GdiWindowTextBoxID>> Items;
        [XmlAttributeAttribute()]
        public float Pitch;
        [XmlAttributeAttribute()]
        public float BorderWidth;
        /// <summary>
        /// The grid exposes one handle, so DrawTracker draws a single square.
        /// </summary>
        public override int HandleCount
        {
            get
            {
                return 1;
            }
        }

        public TextGrid(float x, float y)
            : base("GRID", x, y)
        {
            this.Items = new MyList<MyList<GdiWindowTextBoxID>>();
            // New grids start with a pitch of 3.5 and a border width of 3.
            this.Pitch = 3.5f;
            this.BorderWidth = 3f;
        }

        public override void Draw(Graphics g)
        {
            if (Items == null) return;
            // Cells are drawn row by row, in list order.
            foreach (List<GdiWindowTextBoxID> r in Items)
            {
                foreach (GdiWindowTextBoxID w in r)
                {
                    w.Draw(g);
                }
            }
        }
        public override int HitTest(PointF point)
        {
            int ret = 0;
            // Scans rows, then cells, and returns the first cell result that is not -1; the base
            // hit test is never consulted.
            foreach (List<GdiWindowTextBoxID> r in Items)
            {
                foreach (GdiWindowTextBoxID w in r)
                {
                    ret=w.HitTest(point);
                    if (ret != -1)
                        return ret;
                }
            }
            return ret;
        }
        public override void DrawTracker(Graphics g)
        {
            if (!Selected)
                return;
            RectangleF rect;
            for (int i = 1; i <= HandleCount; i++)
            {
                rect = GetHandleRectangle(i);
                g.DrawRectangle(new Pen(Color.OrangeRed, 2), rect.X, rect.Y, rect.Width, rect.Height);
            }
        }
    }
}
