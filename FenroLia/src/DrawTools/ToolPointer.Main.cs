/*
 * Handles the pointer tool's press, move and release through one drag state. The press picks a
 * mode (resize a handle, move the selection, or draw a rubber band), the moves apply it, and the
 * release finishes it and resets the state. Positions are label coordinates: the mouse position
 * divided by drawArea.ScaleDraw. Moves and resizes change the objects during the drag and record a
 * history command only at the release, so the command holds a change already made.
 */
namespace DrawTools
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using QLabelSDK;
    using QLabelSDK.Command;

    /// <summary>
    /// The pointer: a click selects the object under it with the rest of its group (Ctrl adds to the selection), a drag moves
    /// the selected objects, a drag on a handle of a selected object resizes it, a drag on the
    /// empty label selects the objects the rubber band touches. Each move and resize is undoable.
    /// </summary>
    public partial class ToolPointer : Tool
    {
        private enum SelectionMode { None, NetSelection, Move, Size }

        private SelectionMode selectMode = SelectionMode.None;
        /// <summary>The handle being dragged (1 to 8 for a rectangle, clockwise from top-left).</summary>
        private int sizeIndex;
        private GraphicShape resizedObject;
        /// <summary>
        /// A clone taken at the press, before any change; ObjectChangedCommand gets it as the old
        /// state at the release.
        /// </summary>
        private GraphicShape resizedObjectOld;
        /// <summary>
        /// startPoint stays at the press, for the rubber band corner and the total move; lastPoint
        /// follows each move, for the step.
        /// </summary>
        private PointF startPoint;
        private PointF lastPoint;

        /// <summary>The rubber band being dragged, in label dots; empty when none.</summary>
        public RectangleF RubberBand = RectangleF.Empty;

        public ToolPointer()
        {
        }

        private static PointF LabelPoint(DrawArea drawArea, MouseEventArgs e)
        {
            return new PointF(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
        }

        /// <summary>Selects the object under the point alone unless it is selected already.</summary>
        public void SelectAt(DrawArea drawArea, PointF point)
        {
            GraphicShape o = drawArea.GraphicsList.ObjectAt(point);
            if (o != null && !o.Selected)
            {
                drawArea.GraphicsList.UnselectAll();
                drawArea.GraphicsList.SelectGroup(o, true);
            }
            drawArea.Refresh();
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            PointF point = LabelPoint(drawArea, e);
            selectMode = SelectionMode.None;
            // Handles of selected objects are tested first, so a handle wins over whatever object
            // lies under it. HitTest gives a handle number above 0, 0 for the object's body, and
            // below 0 for a miss.
            foreach (GraphicShape o in drawArea.GraphicsList.GetAllSelected())
            {
                int handle = o.HitTest(point);
                if (handle > 0)
                {
                    selectMode = SelectionMode.Size;
                    sizeIndex = handle;
                    resizedObject = o;
                    resizedObjectOld = (GraphicShape)o.Clone();
                    break;
                }
            }
            if (selectMode == SelectionMode.None)
            {
                GraphicShape o = drawArea.GraphicsList.ObjectAt(point);
                bool ctrl = (Control.ModifierKeys & Keys.Control) != 0;
                if (o != null)
                {
                    selectMode = SelectionMode.Move;
                    // Ctrl flips the clicked object's whole group. Without Ctrl, an already
                    // selected object keeps the current selection, so several selected objects
                    // move together.
                    if (ctrl)
                        drawArea.GraphicsList.SelectGroup(o, !o.Selected);
                    else if (!o.Selected)
                    {
                        drawArea.GraphicsList.UnselectAll();
                        drawArea.GraphicsList.SelectGroup(o, true);
                    }
                }
                else
                {
                    // Without Ctrl, a press on the empty label clears the selection; with Ctrl,
                    // the rubber band adds to it.
                    if (!ctrl) drawArea.GraphicsList.UnselectAll();
                    selectMode = SelectionMode.NetSelection;
                }
            }
            startPoint = point;
            lastPoint = point;
            drawArea.Capture = true;
            drawArea.Refresh();
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            PointF point = LabelPoint(drawArea, e);
            // With no button held, only the cursor changes. A handle's cursor ends the search,
            // while a hit on a body sets SizeAll and goes on looking for a handle on the other
            // selected objects.
            if (e.Button == MouseButtons.None)
            {
                Cursor cursor = Cursors.Default;
                foreach (GraphicShape o in drawArea.GraphicsList.GetAllSelected())
                {
                    int handle = o.HitTest(point);
                    if (handle > 0) { cursor = o.GetHandleCursor(handle); break; }
                    if (handle == 0) cursor = Cursors.SizeAll;
                }
                drawArea.Cursor = cursor;
                return;
            }
            if (e.Button != MouseButtons.Left) return;
            switch (selectMode)
            {
                case SelectionMode.Size:
                    if (!resizedObject.Locked) Resize(resizedObject, drawArea, point);
                    break;
                case SelectionMode.Move:
                    // Each move shifts by the step since the last move: going from x 10 to 13
                    // moves every unlocked selected object 3 dots right.
                    float dx = point.X - lastPoint.X, dy = point.Y - lastPoint.Y;
                    foreach (GraphicShape o in drawArea.GraphicsList.GetAllSelected())
                        if (!o.Locked) o.Move(dx, dy);
                    drawArea.Cursor = Cursors.SizeAll;
                    break;
                case SelectionMode.NetSelection:
                    RubberBand = RectangleF.FromLTRB(Math.Min(startPoint.X, point.X), Math.Min(startPoint.Y, point.Y),
                        Math.Max(startPoint.X, point.X), Math.Max(startPoint.Y, point.Y));
                    break;
            }
            lastPoint = point;
            drawArea.Refresh();
        }

        public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
            switch (selectMode)
            {
                case SelectionMode.NetSelection:
                    // RectangleF.IsEmpty is true for a zero width or height, so a click or a
                    // straight line selects nothing more. Each object the band touches brings its
                    // whole group.
                    if (!RubberBand.IsEmpty)
                        foreach (GraphicShape o in drawArea.GraphicsList.List)
                            if (o.IntersectsWith(RubberBand) || RubberBand.IntersectsWith(DrawArea.ObjectBounds(o)))
                                drawArea.GraphicsList.SelectGroup(o, true);
                    break;
                case SelectionMode.Size:
                    resizedObject.Normalize();
                    // Normalize runs before the command is recorded, so the history holds the
                    // object as normalized.
                    drawArea.AddCommandToHistory(new DrawArea.ObjectChangedCommand(resizedObject, resizedObjectOld));
                    break;
                case SelectionMode.Move:
                    // The total shift is lastPoint minus startPoint. A press with no drag, or with
                    // only locked objects selected, adds no history entry.
                    PointF delta = new PointF(lastPoint.X - startPoint.X, lastPoint.Y - startPoint.Y);
                    List<GraphicShape> moved = drawArea.GraphicsList.GetAllSelected().FindAll(o => !o.Locked);
                    if ((delta.X != 0 || delta.Y != 0) && moved.Count > 0)
                        drawArea.AddCommandToHistory(new MoveCommand(moved, delta));
                    break;
            }
            selectMode = SelectionMode.None;
            resizedObject = null;
            RubberBand = RectangleF.Empty;
            drawArea.Capture = false;
            drawArea.Refresh();
        }

        /// <summary>
        /// Drags a handle. The square 2D symbols grow and shrink by whole modules (the helpers of
        /// the other part of this class); every other object follows the handle.
        /// </summary>
        private void Resize(GraphicShape o, DrawArea drawArea, PointF point)
        {
            // Each DataMatrix goes to the 270-degree helper and each Pdf417 to the 0-degree one,
            // whatever their direction. An Aztec picks the helper for its Direction, with 0
            // degrees for any other value.
            if (o is DataMatrix)
                ResizeDataMatrixAngle270((DataMatrix)o, drawArea, point);
            else if (o is Aztec)
            {
                Aztec aztec = (Aztec)o;
                switch (aztec.Direction)
                {
                    case QLabelSDK.Orientation.Angle90: ResizeAztecAngle90(aztec, drawArea, point); break;
                    case QLabelSDK.Orientation.Angle180: ResizeAztecAngle180(aztec, drawArea, point); break;
                    case QLabelSDK.Orientation.Angle270: ResizeAztecAngle270(aztec, drawArea, point); break;
                    default: ResizeAztecAngle0(aztec, drawArea, point); break;
                }
            }
            else if (o is Pdf417)
                ResizePdf417Angle0((Pdf417)o, drawArea, point);
            else
                o.MoveHandleTo(point, sizeIndex);
        }
    }
}
