namespace DrawTools
{
    using System.Drawing;
    using QLabelSDK;

    /// <summary>
    /// Base of the tools that place a new object: the object goes on top of the label, alone
    /// selected, and its placing can be undone.
    /// </summary>
    public abstract class ToolObject : Tool
    {
        /// <summary>The smallest size a dragged-out object keeps, in dots.</summary>
        public Size MinSize = new Size(0, 0);

        /// <summary>
        /// Adds the object at index 0 of the label. bSetupDone: its editor has run already, so no
        /// drag sizes it; otherwise the canvas keeps the mouse until the button is released.
        /// </summary>
        protected void AddNewObject(DrawArea drawArea, GraphicShape o, bool bSetupDone = false)
        {
            drawArea.GraphicsList.UnselectAll();
            o.Selected = true;
            DrawArea.AddObjectCommand command = new DrawArea.AddObjectCommand(drawArea.GraphicsList.List, o);
            command.Execute();
            drawArea.AddCommandToHistory(command);
            placed = o;
            drawArea.Capture = !bSetupDone;
            drawArea.PlacedBySetup = bSetupDone;
            drawArea.Refresh();
        }

        /// <summary>The object this tool placed with the current press, if any.</summary>
        private GraphicShape placed;

        public override void OnMouseUp(DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
        {
            if (placed != null && drawArea.GraphicsList.Count > 0 && drawArea.GraphicsList[0] == placed)
            {
                placed.Normalize();
                adjustForMinimumSize(drawArea);
            }
            placed = null;
            drawArea.Capture = false;
            IsComplete = true;
        }

        /// <summary>Grows the object just placed to MinSize when the drag left it smaller.</summary>
        protected virtual void adjustForMinimumSize(DrawArea drawArea)
        {
            if (drawArea.GraphicsList.Count == 0) return;
            GraphicShape o = drawArea.GraphicsList[0];
            RectangleF r = DrawArea.ObjectBounds(o);
            if (r.Width < MinSize.Width || r.Height < MinSize.Height)
                o.MoveHandleTo(new PointF(r.Left + System.Math.Max(r.Width, MinSize.Width), r.Top + System.Math.Max(r.Height, MinSize.Height)), 5);
        }
    }
}
