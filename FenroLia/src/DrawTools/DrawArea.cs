/*
 * Turns mouse, key and menu input on a scrolled, zoomed canvas into changes of the label's object
 * list, and paints the list. Each mouse event is shifted by the scroll bars and passed to the tool
 * in the activeTool slot twice: once in canvas pixels and once in label dots. After a left release
 * the pointer tool comes back. Edits are wrapped in ICommand objects and pushed through
 * AddCommandToHistory, which clears the redo stack and raises LabelChanged via SetDirty.
 * ObjectSetup clones an object before its editor runs, so Cancel can restore it.
 */
namespace DrawTools
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using QLabelSDK;
    using QLabelSDK.Command;
    using TelleRo;

    /// <summary>
    /// The label canvas: draws the label of its print job at ScaleDraw, hands every mouse and key
    /// event to the active tool, opens each object's editor (the XxxObjectSetup methods) and keeps
    /// the undo and redo history of the 014 commands.
    /// </summary>
    public partial class DrawArea : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip _contextMenuStrip;
        private ToolStripMenuItem _pageSetupToolStripMenuItem;
        private ToolStripMenuItem _printerSetupToolStripMenuItem;
        private ToolStripSeparator _toolStripSeparator0;
        private ToolStripMenuItem _selectAllToolStripMenuItem;
        private ToolStripMenuItem mi_LockObj;
        private ToolStripMenuItem mi_UnLockObj;
        private ToolStripSeparator mi_Separator_Group;
        private ToolStripMenuItem mi_Group;
        private ToolStripMenuItem mi_UnGroup;
        private ToolStripSeparator _toolStripSeparator1;
        private ToolStripMenuItem _bringToFrontToolStripMenuItem;
        private ToolStripMenuItem _sendToBackToolStripMenuItem;
        private ToolStripSeparator _toolStripSeparator3;
        private ToolStripMenuItem _deleteToolStripMenuItem;
        private ToolStripSeparator _toolStripSeparator2;
        private ToolStripMenuItem _cutToolStripMenuItem;
        private ToolStripMenuItem _copyToolStripMenuItem;
        private ToolStripMenuItem _pasteToolStripMenuItem;
        private ToolStripSeparator _toolStripSeparator4;
        private ToolStripMenuItem mi_Serial;
        private ToolStripMenuItem mi_Variable;
        private ToolStripMenuItem mi_VariableCal;
        private ToolStripMenuItem mi_Price;
        private ToolStripMenuItem mi_Tara;
        private ToolStripSeparator _toolStripSeparator5;
        private ToolStripMenuItem mi_UsbSetup;
        private ToolStripSeparator _toolStripSeparator6;
        private ToolStripMenuItem mi_ComponentSetup;
        private TextBox hideText;
        private HScrollBar Scroll_X;
        private VScrollBar Scroll_Y;

        /// <summary>
        /// Indexed by the int value of DrawToolType. Every mouse and key handler calls the tool in
        /// the activeTool slot.
        /// </summary>
        private Tool[] tools;
        private DrawToolType activeTool = DrawToolType.Pointer;
        /// <summary>
        /// Created on the first GetGraphics call and reused until DisposeGraphics frees it.
        /// </summary>
        private Graphics tempGraphics;
        /// <summary>
        /// Holds executed commands with the newest on top. Undo moves a command from here to
        /// redoCommands, and Redo moves it back.
        /// </summary>
        private readonly Stack<ICommand> undoCommands = new Stack<ICommand>();
        private readonly Stack<ICommand> redoCommands = new Stack<ICommand>();
        /// <summary>
        /// Static, so one clipboard is shared by every DrawArea in the process and objects can be
        /// pasted from one canvas into another.
        /// </summary>
        private static List<GraphicShape> clipboard = new List<GraphicShape>();

        /// <summary>The objects of the label, the first one on top.</summary>
        internal GraphicsList _graphicsList;
        public PrintJob printjob1;
        /// <summary>
        /// One cursor per tool slot; the ActiveTool setter applies the matching cursor.
        /// </summary>
        public Cursor[] _cursors = new Cursor[(int)DrawToolType.NumberOfDrawTools];
        /// <summary>Screen pixels per label dot, across and down.</summary>
        public SizeF ScaleDraw = new SizeF(1f, 1f);
        public Font setFont = new Font("Arial", 12f);
        public GoLabelFONT setGFont = new GoLabelFONT();
        public TextVariableType nTextVariableType = TextVariableType.None;
        public List<GraphicShape> componentToAdd;
        public int TableCol = 3;
        public int TableRow = 3;
        public bool bAlignLeft = true;
        public bool bAlignCenter;
        public bool bAlignRight;
        public bool GridOn;
        public bool AlignLineOn;
        public bool CrossHairOn;
        /// <summary>True once the label changed since it was opened or saved.</summary>
        public bool Dirty;
        public PointF MousePosition_Label;
        /// <summary>Set by a tool that placed its object through the object's editor.</summary>
        internal bool PlacedBySetup;

        public event EventHandler LabelChanged;
        public event OnLockandUnLockButton LockandUnLockButton;
        public event OnSetupPage SetupPage;
        public event OnSetupPrinter SetupPrinter;
        public event OnSerialSetup SerialSetup;
        public event OnVariableSetup VariableSetup;
        public event OnVariableCalSetup VariableCalSetup;
        public event OnPriceSetup PriceSetup;
        public event OnTaraSetup TaraSetup;
        public event OnUsbSetup UsbSetup;
        public event OnComponentSetup ComponentSetup;

        /// <summary>
        /// Starts the canvas on a new, empty PrintJob.
        /// </summary>
        public DrawArea() : this(new PrintJob())
        {
        }

        public DrawArea(PrintJob printjob)
        {
            InitializeComponent();
            // Painting only in the paint handler, with double buffering, keeps the full repaints
            // that follow every scroll and crosshair move from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            printjob1 = printjob;
            _graphicsList = new GraphicsList(printjob.Label);
            ContextMenuStrip = _contextMenuStrip;
            tools = new Tool[(int)DrawToolType.NumberOfDrawTools];
            tools[(int)DrawToolType.Pointer] = new ToolPointer();
            tools[(int)DrawToolType.Rectangle] = new ToolRectangle();
            tools[(int)DrawToolType.FillRect] = new ToolFillRect();
            tools[(int)DrawToolType.Line] = new ToolLine();
            tools[(int)DrawToolType.VLine] = new ToolVLine();
            tools[(int)DrawToolType.Image] = new ToolImage();
            tools[(int)DrawToolType.Text] = new ToolText();
            tools[(int)DrawToolType.WinText] = new ToolWinText();
            tools[(int)DrawToolType.BarCode] = new ToolBarCode();
            tools[(int)DrawToolType.Pdf417] = new ToolPdf417();
            tools[(int)DrawToolType.Maxicode] = new ToolMaxicode();
            tools[(int)DrawToolType.Qrcode] = new ToolQrcode();
            tools[(int)DrawToolType.Datamatrix] = new ToolDatamatrix();
            tools[(int)DrawToolType.ObliqueLine] = new ToolObliqueLine();
            tools[(int)DrawToolType.RoundRect] = new ToolRoundRect();
            tools[(int)DrawToolType.Ellipse] = new ToolEllipse();
            tools[(int)DrawToolType.GS1DataBar] = new ToolDataBar();
            tools[(int)DrawToolType.MicroPdf] = new ToolMicroPdf();
            tools[(int)DrawToolType.Aztec] = new ToolAztec();
            tools[(int)DrawToolType.TLC39] = new ToolTLC39();
            tools[(int)DrawToolType.Composite] = new ToolComposite();
            tools[(int)DrawToolType.Triangle] = new ToolTriangle();
            tools[(int)DrawToolType.Diamond] = new ToolDiamond();
            tools[(int)DrawToolType.WinTextBox] = new ToolWinTextBox();
            tools[(int)DrawToolType.RichTextImage] = new ToolRichTextImage();
            tools[(int)DrawToolType.WinWordArt] = new ToolWinWordArt();
            tools[(int)DrawToolType.Components] = new ToolComponents();
            tools[(int)DrawToolType.Codablock] = new ToolCodablock();
            tools[(int)DrawToolType.GdiWindowTextBox] = new ToolGdiWindowTextBox();
            tools[(int)DrawToolType.HanXin] = new ToolHanXin();
            tools[(int)DrawToolType.CurvedText] = new ToolCurvedText();
            tools[(int)DrawToolType.TableForm] = new ToolTableForm();
            tools[(int)DrawToolType.DotCode] = new ToolDotCode();
            tools[(int)DrawToolType.TextList] = new ToolTextList();
            // Every tool gets a cross cursor at first, then the pointer gets the default arrow.
            for (int i = 0; i < _cursors.Length; i++)
                _cursors[i] = Cursors.Cross;
            _cursors[(int)DrawToolType.Pointer] = Cursors.Default;
        }

        #region Properties
        public GraphicsList GraphicsList
        {
            get { return _graphicsList; }
        }

        public DrawToolType ActiveTool
        {
            get { return activeTool; }
            set
            {
                activeTool = value;
                // The cursor changes as soon as the tool does, including when code switches back
                // to the pointer after a placement.
                Cursor = _cursors[(int)value];
            }
        }

        public bool CanUndo { get { return undoCommands.Count > 0; } }
        public bool CanRedo { get { return redoCommands.Count > 0; } }

        /// <summary>The label's size in dots, from its setup in millimetres.</summary>
        public SizeF LabelSizeDots
        {
            get
            {
                // Both label sizes are scaled by one DPI factor. For example, a zoom of 8 turns a
                // 100 by 50 setup into 800 by 400 dots.
                float zoom = Func.GetDpiZoom(PrintJob.Dpi);
                return new SizeF(printjob1.Setup.LabelWidth * zoom, printjob1.Setup.LabelLength * zoom);
            }
        }
        #endregion

        #region Drawing
        private void DrawArea_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Gray fills the whole control; the white label rectangle is drawn over it.
            g.Clear(Color.Gray);
            var state = g.Save();
            // With the default prepend order a point is scaled first and then shifted, so the
            // scroll offset stays in screen pixels while everything drawn below is in dots. This
            // matches Scrolled, which adds the scroll values in pixels, followed by ToLabel, which
            // divides by the scale.
            g.TranslateTransform(-Scroll_X.Value, -Scroll_Y.Value);
            g.ScaleTransform(ScaleDraw.Width, ScaleDraw.Height);
            SizeF size = LabelSizeDots;
            // The white label area is pushed down by the top margin, converted to dots with the
            // same DPI factor as the label size.
            float top = Func.MarginOffset_Top * Func.GetDpiZoom(PrintJob.Dpi);
            g.FillRectangle(Brushes.White, 0, top, size.Width, size.Height);
            if (GridOn)
            {
                // Grid lines fall every 5 setup units; at a factor of 8 that is every 40 dots. A
                // pen width of 0 draws one pixel wide at any zoom.
                float step = Func.GetDpiZoom(PrintJob.Dpi) * 5;
                using (Pen p = new Pen(Color.LightGray, 0))
                {
                    for (float x = step; x < size.Width; x += step) g.DrawLine(p, x, top, x, top + size.Height);
                    for (float y = step; y < size.Height; y += step) g.DrawLine(p, 0, top + y, size.Width, top + y);
                }
            }
            _graphicsList.Draw(g);
            if (AlignLineOn)
            {
                using (Pen p = new Pen(Color.Blue, 0) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                    foreach (GraphicShape o in _graphicsList.GetAllSelected())
                    {
                        // For each selected object, one line is drawn at its left edge down the
                        // full label and one at its top edge across the label.
                        RectangleF r = ObjectBounds(o);
                        g.DrawLine(p, r.Left, 0, r.Left, size.Height + top);
                        g.DrawLine(p, 0, r.Top, size.Width, r.Top);
                    }
            }
            // The pointer tool's selection rectangle is drawn in dots, since it comes before the
            // transform is restored.
            RectangleF band = ((ToolPointer)tools[(int)DrawToolType.Pointer]).RubberBand;
            if (!band.IsEmpty)
                using (Pen p = new Pen(Color.Black, 0) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                    g.DrawRectangle(p, band.X, band.Y, band.Width, band.Height);
            // The transform is restored before the crosshair is drawn, so the crosshair is in
            // control pixels and spans the whole control at any zoom or scroll.
            g.Restore(state);
            if (CrossHairOn && ClientRectangle.Contains(PointToClient(Control.MousePosition)))
            {
                Point m = PointToClient(Control.MousePosition);
                g.DrawLine(Pens.Red, 0, m.Y, Width, m.Y);
                g.DrawLine(Pens.Red, m.X, 0, m.X, Height);
            }
        }

        /// <summary>The rectangle an object covers, from its handles.</summary>
        public static RectangleF ObjectBounds(GraphicShape o)
        {
            // An object with no handles gets a zero-size rectangle at its position.
            if (o.HandleCount == 0) return new RectangleF(o.X, o.Y, 0, 0);
            PointF p = o.GetHandle(1);
            // Handles are numbered from 1. For example, handles at (10,20) and (50,5) give left
            // 10, top 5, right 50 and bottom 20.
            float l = p.X, t = p.Y, r = p.X, b = p.Y;
            for (int i = 2; i <= o.HandleCount; i++)
            {
                p = o.GetHandle(i);
                l = Math.Min(l, p.X); t = Math.Min(t, p.Y); r = Math.Max(r, p.X); b = Math.Max(b, p.Y);
            }
            return RectangleF.FromLTRB(l, t, r, b);
        }

        /// <summary>A Graphics of the canvas, scaled by nothing; DisposeGraphics frees it.</summary>
        public Graphics GetGraphics()
        {
            if (tempGraphics == null) tempGraphics = CreateGraphics();
            return tempGraphics;
        }

        public void DisposeGraphics()
        {
            if (tempGraphics != null) tempGraphics.Dispose();
            tempGraphics = null;
        }

        /// <summary>Sets the zoom: screen pixels per dot.</summary>
        public void SetZoom(float zoom)
        {
            // One zoom serves both axes. The scroll ranges are reset because the label's size in
            // pixels changes with the zoom.
            ScaleDraw = new SizeF(zoom, zoom);
            ResetScrollBars();
            Refresh();
        }

        public void ResetScrollBars()
        {
            SizeF size = LabelSizeDots;
            // The range is the label's size in pixels plus 40 pixels of slack. For example, 800
            // dots at zoom 1.5 give 1200 + 40 = 1240. LargeChange is set to the visible size so
            // one page step scrolls one screenful.
            Scroll_X.Maximum = Math.Max(0, (int)(size.Width * ScaleDraw.Width) + 40);
            Scroll_Y.Maximum = Math.Max(0, (int)(size.Height * ScaleDraw.Height) + 40);
            Scroll_X.LargeChange = Math.Max(1, Width);
            Scroll_Y.LargeChange = Math.Max(1, Height);
        }

        private void Scroll_X_ValueChanged(object sender, EventArgs e) { Refresh(); }
        private void Scroll_Y_ValueChanged(object sender, EventArgs e) { Refresh(); }
        /// <summary>
        /// Keys pressed while a scroll bar has focus are passed on, so arrow keys still nudge the
        /// selection.
        /// </summary>
        private void Scroll_X_KeyDown(object sender, KeyEventArgs e) { DrawArea_KeyDown(sender, e); }
        private void Scroll_Y_KeyDown(object sender, KeyEventArgs e) { DrawArea_KeyDown(sender, e); }
        #endregion

        #region Mouse and keys
        /// <summary>The event with its point moved by the scroll bars, as the tools read it.</summary>
        private MouseEventArgs Scrolled(MouseEventArgs e)
        {
            // Converts control pixels to canvas pixels by adding the scroll offset, the inverse of
            // the paint translation.
            return new MouseEventArgs(e.Button, e.Clicks, e.X + Scroll_X.Value, e.Y + Scroll_Y.Value, e.Delta);
        }

        private PointF ToLabel(MouseEventArgs e)
        {
            // Expects an event that has already gone through Scrolled. For example, pixel 300 at
            // zoom 1.5 becomes dot 200.
            return new PointF(e.X / ScaleDraw.Width, e.Y / ScaleDraw.Height);
        }

        private void DrawArea_MouseDown(object sender, MouseEventArgs e)
        {
            // Taking focus on a press makes the following key events reach the canvas.
            Focus();
            MouseEventArgs m = Scrolled(e);
            if (e.Button == MouseButtons.Left)
            {
                Tool tool = tools[(int)activeTool];
                // Both flags are reset before each press so that state from the previous action
                // does not carry into this one.
                tool.IsComplete = false;
                PlacedBySetup = false;
                // Both overloads are called, one with pixels and one with the label point, so a
                // tool can handle whichever it needs.
                tool.OnMouseDown(this, m);
                tool.OnMouseDown(this, m, ToLabel(m));
                // An object placed after its editor was shown is done: the button's release may
                // have gone to the editor, so the pointer comes back here.
                if (PlacedBySetup && activeTool != DrawToolType.Pointer)
                {
                    tool.ToolActionCompleted();
                    ActiveTool = DrawToolType.Pointer;
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // A right click switches to the pointer and selects the object under the cursor,
                // then enables the menu items for that selection before the context menu opens.
                ActiveTool = DrawToolType.Pointer;
                ((ToolPointer)tools[(int)DrawToolType.Pointer]).SelectAt(this, ToLabel(m));
                RefreshContextMenu();
            }
        }

        private void DrawArea_MouseMove(object sender, MouseEventArgs e)
        {
            MouseEventArgs m = Scrolled(e);
            MousePosition_Label = ToLabel(m);
            Tool tool = tools[(int)activeTool];
            // Moves with no button pressed also reach the tool, so it can update its cursor while
            // hovering. Moves with other buttons only reset the cursor.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.None)
            {
                tool.OnMouseMove(this, m);
                tool.OnMouseMove(this, m, ToLabel(m));
            }
            else
                Cursor = Cursors.Default;
            // The crosshair follows the mouse, so it needs a repaint on every move.
            if (CrossHairOn) Refresh();
        }

        private void DrawArea_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left release completes a tool action.
            if (e.Button != MouseButtons.Left) return;
            MouseEventArgs m = Scrolled(e);
            Tool tool = tools[(int)activeTool];
            tool.OnMouseUp(this, m);
            tool.OnMouseUp(this, m, ToLabel(m));
            tool.ToolActionCompleted();
            Capture = false;
            // A placed object ends the tool's job: the next click selects again.
            if (activeTool != DrawToolType.Pointer)
                ActiveTool = DrawToolType.Pointer;
            // The release may have changed the selection, so the lock buttons are updated.
            RefreshLockStatus();
            Refresh();
        }

        private void DrawArea_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Editing works only in pointer mode, and only when exactly one selected object is
            // unlocked.
            if (e.Button != MouseButtons.Left || activeTool != DrawToolType.Pointer) return;
            List<GraphicShape> selected = _graphicsList.GetAllSelected();
            if (selected.Count == 1 && !selected[0].Locked)
                EditObject(selected[0]);
        }

        private void DrawArea_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Marking the arrows as input keys keeps form navigation from consuming them, so
            // KeyDown receives them.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                e.IsInputKey = true;
        }

        private void DrawArea_KeyDown(object sender, KeyEventArgs e)
        {
            // The tool sees each key first, then the canvas applies its own shortcuts.
            tools[(int)activeTool].OnKeyDown(e);
            // Holding Shift moves the selection 10 units per arrow press instead of 1.
            float step = e.Shift ? 10 : 1;
            switch (e.KeyCode)
            {
                case Keys.Delete: DeleteSelection(); break;
                case Keys.Left: MoveSelection(-step, 0); break;
                case Keys.Right: MoveSelection(step, 0); break;
                case Keys.Up: MoveSelection(0, -step); break;
                case Keys.Down: MoveSelection(0, step); break;
                case Keys.Escape: ActiveTool = DrawToolType.Pointer; break;
            }
        }

        private void DrawArea_KeyUp(object sender, KeyEventArgs e)
        {
            tools[(int)activeTool].OnKeyUp(e);
        }
        #endregion

        #region History
        /// <summary>Records a command already carried out; a new command empties the redo stack.</summary>
        public void AddCommandToHistory(ICommand command)
        {
            // The caller has already carried out the command; it is only recorded here, not
            // executed.
            undoCommands.Push(command);
            redoCommands.Clear();
            SetDirty();
        }

        public void ClearHistory()
        {
            undoCommands.Clear();
            redoCommands.Clear();
        }

        public void Undo()
        {
            if (!CanUndo) return;
            ICommand command = undoCommands.Pop();
            // Undo runs the command's UnExecute, then keeps the command so Redo can run Execute
            // again.
            command.UnExecute();
            redoCommands.Push(command);
            SetDirty();
            Refresh();
        }

        public void Redo()
        {
            if (!CanRedo) return;
            ICommand command = redoCommands.Pop();
            command.Execute();
            undoCommands.Push(command);
            SetDirty();
            Refresh();
        }

        public void SetDirty()
        {
            Dirty = true;
            // LabelChanged is raised on every call, even when Dirty was already set.
            if (LabelChanged != null) LabelChanged(this, EventArgs.Empty);
        }

        /// <summary>Undoes and redoes an edit by swapping the object's fields with a copy.</summary>
        internal class ObjectChangedCommand : ICommand
        {
            private readonly GraphicShape obj;
            private GraphicShape other;

            public ObjectChangedCommand(GraphicShape obj, GraphicShape old)
            {
                this.obj = obj;
                other = old;
            }

            public void Execute() { Swap(); }
            public void UnExecute() { Swap(); }

            /// <summary>
            /// Execute and UnExecute are the same toggle. The current state is saved, other's data
            /// is copied into obj, and the saved state becomes other. For example, after an edit
            /// from X=5 to X=10, Undo sets obj to 5 and keeps 10, and Redo puts 10 back. Data is
            /// copied into the same instance, so references held in the list stay valid.
            /// </summary>
            private void Swap()
            {
                GraphicShape now = (GraphicShape)obj.Clone();
                Func.CloneData(other, obj);
                other = now;
            }
        }

        /// <summary>Undoes and redoes placing a new object on top of the label.</summary>
        internal class AddObjectCommand : ICommand
        {
            private readonly List<GraphicShape> list;
            private readonly GraphicShape obj;

            public AddObjectCommand(List<GraphicShape> list, GraphicShape obj)
            {
                this.list = list;
                this.obj = obj;
            }

            /// <summary>
            /// Index 0 is the top of the stacking order.
            /// </summary>
            public void Execute() { list.Insert(0, obj); }
            public void UnExecute() { list.Remove(obj); }
        }
        #endregion

        #region Edit actions
        public void SelectAll()
        {
            _graphicsList.SelectAll();
            RefreshLockStatus();
            Refresh();
        }

        public void UnselectAll()
        {
            _graphicsList.UnselectAll();
            RefreshLockStatus();
            Refresh();
        }

        public void DeleteSelection()
        {
            // With nothing selected, no command is created and no history entry is added.
            if (_graphicsList.GetAllSelected().Count == 0) return;
            DeleteCommand command = new DeleteCommand(_graphicsList.List);
            command.Execute();
            AddCommandToHistory(command);
            Refresh();
        }

        public void MoveSelection(float dx, float dy)
        {
            // Locked objects are left out. If every selected object is locked, nothing moves and
            // nothing is recorded.
            List<GraphicShape> selected = _graphicsList.GetAllSelected().FindAll(o => !o.Locked);
            if (selected.Count == 0) return;
            MoveCommand command = new MoveCommand(selected, new PointF(dx, dy));
            command.Execute();
            AddCommandToHistory(command);
            Refresh();
        }

        public void CopySelection()
        {
            // Objects are cloned at copy time, so later edits to the originals do not change the
            // clipboard.
            clipboard = _graphicsList.GetAllSelected().ConvertAll(o => (GraphicShape)o.Clone());
        }

        public void CutSelection()
        {
            List<GraphicShape> selected = _graphicsList.GetAllSelected();
            if (selected.Count == 0) return;
            CopySelection();
            CutCommand command = new CutCommand(_graphicsList.List, selected);
            command.Execute();
            AddCommandToHistory(command);
            Refresh();
        }

        public void Paste()
        {
            if (clipboard.Count == 0) return;
            _graphicsList.UnselectAll();
            // The clipboard is cloned again on each paste, so pasting several times gives distinct
            // objects. The current selection is cleared first, and the copies go through NewGroups
            // before the command adds them.
            List<GraphicShape> copies = clipboard.ConvertAll(o => (GraphicShape)o.Clone());
            _graphicsList.NewGroups(copies);
            PasteCommand command = new PasteCommand(_graphicsList.List, copies);
            command.Execute();
            AddCommandToHistory(command);
            Refresh();
        }

        public void BringSelectionToFront()
        {
            List<GraphicShape> selected = _graphicsList.GetAllSelected();
            if (selected.Count == 0) return;
            // The order is saved before the change. The reorder is done in place, keeping the
            // selected objects' relative order on top. ReorderCommand takes its after-state in its
            // constructor, so it must be built right after the reorder.
            List<GraphicShape> before = new List<GraphicShape>(_graphicsList.List);
            foreach (GraphicShape o in selected)
                _graphicsList.List.Remove(o);
            _graphicsList.List.InsertRange(0, selected);
            AddCommandToHistory(new ReorderCommand(_graphicsList.List, before));
            Refresh();
        }

        public void SendSelectionToBack()
        {
            List<GraphicShape> selected = _graphicsList.GetAllSelected();
            if (selected.Count == 0) return;
            SendToBackCommand command = new SendToBackCommand(_graphicsList.List, selected);
            command.Execute();
            AddCommandToHistory(command);
            Refresh();
        }

        /// <summary>
        /// Group joins the selected objects in a new group, the groups they were in becoming its inner
        /// groups; ungroup takes the outermost group of each selected object apart. One undo step.
        /// </summary>
        public void GroupSelection(bool bGroup)
        {
            List<GraphicShape> selected = _graphicsList.GetAllSelected();
            // Grouping needs at least two selected objects; ungrouping needs at least one that is
            // in a group.
            if (bGroup ? selected.Count < 2 : !selected.Exists(o => o.Group != null)) return;
            // The new group id is only needed for grouping; 0 goes unused when ungrouping.
            int id = bGroup ? _graphicsList.NextGroupID() : 0;
            BatchObjectChangedCommand command = new BatchObjectChangedCommand();
            foreach (GraphicShape o in selected)
            {
                GraphicShape old = (GraphicShape)o.Clone();
                GroupItem g = o.Group;
                if (bGroup)
                    o.Group = new GroupItem(g == null ? id : g.GroupID) { ParentGroupID = g == null ? 0 : g.RootGroupID, RootGroupID = id };
                else if (g != null)
                    o.Group = g.ParentGroupID == 0 ? null
                        : new GroupItem(g.GroupID) { ParentGroupID = g.ParentGroupID == g.GroupID ? 0 : g.GroupID, RootGroupID = g.ParentGroupID };
                // Every object's change goes into one batch, so a single undo reverts all of them.
                command.AddCommand(new ObjectChangedCommand(o, old));
            }
            // The changes were already applied above, so the batch is recorded without being
            // executed.
            AddCommandToHistory(command);
            Refresh();
        }

        /// <summary>Undoes and redoes a change of stacking order by restoring the whole order.</summary>
        private class ReorderCommand : ICommand
        {
            private readonly List<GraphicShape> list;
            private readonly List<GraphicShape> before;
            private readonly List<GraphicShape> after;

            public ReorderCommand(List<GraphicShape> list, List<GraphicShape> before)
            {
                this.list = list;
                this.before = before;
                // The after-state is read from the list when the command is built.
                after = new List<GraphicShape>(list);
            }

            /// <summary>
            /// Clear and AddRange refill the same list instance, so the object list keeps using it.
            /// </summary>
            public void Execute() { list.Clear(); list.AddRange(after); }
            public void UnExecute() { list.Clear(); list.AddRange(before); }
        }

        public void LockSelection(bool bLock)
        {
            // Lock changes are not recorded for undo and do not call SetDirty.
            if (bLock) _graphicsList.LockSelected(); else _graphicsList.UnlockSelected();
            RefreshLockStatus();
            Refresh();
        }

        /// <summary>Which of the lock and unlock actions the selection allows.</summary>
        public void GetLockandUnlockStatus(out bool UnLockEnable, out bool LockEnable)
        {
            UnLockEnable = false;
            LockEnable = false;
            foreach (GraphicShape o in _graphicsList.GetAllSelected())
            {
                // A mixed selection enables both actions; an empty selection enables neither.
                if (o.Locked) UnLockEnable = true; else LockEnable = true;
            }
        }

        private void RefreshLockStatus()
        {
            bool unlockEnable, lockEnable;
            GetLockandUnlockStatus(out unlockEnable, out lockEnable);
            if (LockandUnLockButton != null) LockandUnLockButton(this, new LockandUnLockEventArgs(unlockEnable, lockEnable));
        }

        private void RefreshContextMenu()
        {
            bool unlockEnable, lockEnable;
            GetLockandUnlockStatus(out unlockEnable, out lockEnable);
            bool any = _graphicsList.GetAllSelected().Count > 0;
            mi_LockObj.Enabled = lockEnable;
            mi_UnLockObj.Enabled = unlockEnable;
            _deleteToolStripMenuItem.Enabled = any;
            _cutToolStripMenuItem.Enabled = any;
            _copyToolStripMenuItem.Enabled = any;
            _bringToFrontToolStripMenuItem.Enabled = any;
            _sendToBackToolStripMenuItem.Enabled = any;
            _pasteToolStripMenuItem.Enabled = clipboard.Count > 0;
            // Grouping is offered only for two or more selected objects, matching the check in
            // GroupSelection.
            mi_Group.Enabled = _graphicsList.GetAllSelected().Count > 1;
            mi_UnGroup.Enabled = _graphicsList.GetAllSelected().Exists(o => o.Group != null);
        }
        #endregion

        #region Context menu
        private void pageSetupToolStripMenuItemClick(object sender, EventArgs e) { if (SetupPage != null) SetupPage(this, e); }
        private void printerSetupToolStripMenuItemClick(object sender, EventArgs e) { if (SetupPrinter != null) SetupPrinter(this, e); }
        private void SelectAllToolStripMenuItemClick(object sender, EventArgs e) { SelectAll(); }
        private void Mi_LockObj_Click(object sender, EventArgs e) { LockSelection(true); }
        private void Mi_UnLockObj_Click(object sender, EventArgs e) { LockSelection(false); }
        private void Mi_Group_Click(object sender, EventArgs e) { GroupSelection(true); }
        private void Mi_UnGroup_Click(object sender, EventArgs e) { GroupSelection(false); }
        private void BringToFrontToolStripMenuItemClick(object sender, EventArgs e) { BringSelectionToFront(); }
        private void SendToBackToolStripMenuItemClick(object sender, EventArgs e) { SendSelectionToBack(); }
        private void DeleteToolStripMenuItemClick(object sender, EventArgs e) { DeleteSelection(); }
        private void CutToolStripMenuItemClick(object sender, EventArgs e) { CutSelection(); }
        private void CopyToolStripMenuItemClick(object sender, EventArgs e) { CopySelection(); }
        private void PasteToolStripMenuItemClick(object sender, EventArgs e) { Paste(); }
        private void mi_SerialSetup_Click(object sender, EventArgs e) { if (SerialSetup != null) SerialSetup(this, e); }
        private void mi_VariableSetup_Click(object sender, EventArgs e) { if (VariableSetup != null) VariableSetup(this, e); }
        private void mi_VariableCalSetup_Click(object sender, EventArgs e) { if (VariableCalSetup != null) VariableCalSetup(this, e); }
        private void mi_Price_Click(object sender, EventArgs e) { if (PriceSetup != null) PriceSetup(this, e); }
        private void mi_Tara_Click(object sender, EventArgs e) { if (TaraSetup != null) TaraSetup(this, e); }
        private void mi_UsbSetup_Click(object sender, EventArgs e) { if (UsbSetup != null) UsbSetup(this, e); }
        private void mi_ComponentSetup_Click(object sender, EventArgs e) { if (ComponentSetup != null) ComponentSetup(this, e); }
        #endregion

        #region Object setup
        /// <summary>
        /// Shows an object's editor. Cancel puts back the values the object had; OK on an object
        /// already on the label is recorded for undo. With no editor the object stays as it is.
        /// </summary>
        private bool ObjectSetup(GraphicShape obj, bool bNew, Form editor)
        {
            // With no editor the call counts as accepted; nothing changes and nothing is recorded.
            if (editor == null) return true;
            if (editor is FenroLia.Tools.Forms.BasicToolForm older) older.printjob1 = printjob1;   // the older editors read the job from their field
            // The snapshot is taken before the dialog, because the editor may change the object
            // while it is open.
            GraphicShape old = (GraphicShape)obj.Clone();
            DialogResult result;
            // The using block disposes the editor once its modal dialog closes.
            using (editor)
            {
                result = editor.ShowDialog(FindForm());
            }
            if (result != DialogResult.OK)
            {
                // Any result other than OK copies the snapshot back into the same object, undoing
                // changes the editor made.
                Func.CloneData(old, obj);
                return false;
            }
            // Only an edit to an object already on the label is recorded for undo here; bNew skips
            // it.
            if (!bNew)
                AddCommandToHistory(new ObjectChangedCommand(obj, old));
            Refresh();
            return true;
        }

        private static DevComponents.DotNetBar.TabColorScheme ColorScheme()
        {
            return new DevComponents.DotNetBar.TabColorScheme();
        }

        public bool TextObjectSetup(Text obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.TextForms.RFIDData(obj, printjob1));
        }

        public bool WindowTextObjectSetup(WindowText obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.Tools.Forms.WinTextWizDlg(ColorScheme(), obj));
        }

        public bool WindowTextBoxObjectSetup(WindowTextBox obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.TextForms.WindowsTextBox(obj, printjob1));
        }

        public bool GdiWindowTextBoxObjectSetup(GdiWindowTextBox obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, null);
        }

        public bool GdiWindowTextBoxIDObjectSetup(GdiWindowTextBoxID obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.Tools.Forms.GdiWinTextBoxIDDlg(ColorScheme(), obj));
        }

        public bool RichTextImageObjectSetup(RichTextImage obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.TextForms.RTFText(obj, printjob1));
        }

        public bool RichTextImageIDObjectSetup(RichTextImageID obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.Tools.Forms.RichTextImageIDDlg(ColorScheme(), obj));
        }

        public bool CurvedTextObjectSetup(CurvedText obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.TextForms.CircleText(obj, printjob1));
        }

        public bool BarCodeObjectSetup(BarCode obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Barcode.Barcode1D(obj, printjob1));
        }

        public bool GS1DataBarObjectSetup(GS1DataBar obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Barcode.GS1DataBar(obj, printjob1));
        }

        public bool Pdf417ObjectSetup(Pdf417 obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Barcode.PDF417(obj, printjob1));
        }

        public bool MicroPdfObjectSetup(MicroPdf417 obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Barcode.MicroPDF417(obj, printjob1));
        }

        public bool MaxiCodeObjectSetup(MaxiCode obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Barcode.Maxicode(obj, printjob1));
        }

        public bool DataMatrixObjectSetup(DataMatrix obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, null);
        }

        public bool AztecObjectSetup(Aztec obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Barcode.AztecCode(obj, printjob1));
        }

        public bool HanXinObjectSetup(HanXin obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Barcode.HanXinCode(obj, printjob1));
        }

        public bool DotCodeObjectSetup(QLabelSDK.DotCode obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Barcode.DotCode(obj, printjob1));
        }

        public bool CodablockFObjectSetup(CodaBlockF obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Barcode.CodablockF(obj, printjob1));
        }

        public bool CompositeObjectSetup(GS1Composite obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Barcode.Composite(obj, printjob1));
        }

        public bool LineObjectSetup(Line obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Shape.Line(obj, printjob1));
        }

        public bool RectangleObjectSetup(QRectangle obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Shape.Rectangle(obj, printjob1));
        }

        public bool RoundRectObjectSetup(RoundRect obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Shape.RoundRectangle(obj, printjob1));
        }

        public bool EllipseObjectSetup(Ellipse obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Shape.Ellipse(obj, printjob1));
        }

        public bool VarShapeObjectSetup(VarShape obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Shape.TriangleDiamond(obj, printjob1));
        }

        public bool TableFormObjectSetup(TableForm obj, bool bNew)
        {
            return ObjectSetup(obj, bNew, new FenroLia.NewToolForms.Shape.TableForm(obj, printjob1));
        }

        /// <summary>Opens the editor of an object on the label (a double click on it).</summary>
        public bool EditObject(GraphicShape obj)
        {
            bool ok;
            // The tests run in this order and the first match wins, so an object that would pass
            // several tests goes to the earliest one.
            if (obj is GdiWindowTextBoxID) ok = GdiWindowTextBoxIDObjectSetup((GdiWindowTextBoxID)obj, false);
            else if (obj is RichTextImageID) ok = RichTextImageIDObjectSetup((RichTextImageID)obj, false);
            else if (obj is RichTextImage) ok = RichTextImageObjectSetup((RichTextImage)obj, false);
            else if (obj is CurvedText) ok = CurvedTextObjectSetup((CurvedText)obj, false);
            else if (obj is WindowTextBox) ok = WindowTextBoxObjectSetup((WindowTextBox)obj, false);
            else if (obj is WindowText) ok = WindowTextObjectSetup((WindowText)obj, false);
            else if (obj is Text) ok = TextObjectSetup((Text)obj, false);
            else if (obj is GS1DataBar) ok = GS1DataBarObjectSetup((GS1DataBar)obj, false);
            else if (obj is GS1Composite) ok = CompositeObjectSetup((GS1Composite)obj, false);
            else if (obj is Pdf417) ok = Pdf417ObjectSetup((Pdf417)obj, false);
            else if (obj is MicroPdf417) ok = MicroPdfObjectSetup((MicroPdf417)obj, false);
            else if (obj is MaxiCode) ok = MaxiCodeObjectSetup((MaxiCode)obj, false);
            else if (obj is Aztec) ok = AztecObjectSetup((Aztec)obj, false);
            else if (obj is HanXin) ok = HanXinObjectSetup((HanXin)obj, false);
            else if (obj is QLabelSDK.DotCode) ok = DotCodeObjectSetup((QLabelSDK.DotCode)obj, false);
            else if (obj is CodaBlockF) ok = CodablockFObjectSetup((CodaBlockF)obj, false);
            else if (obj is DataMatrix || obj is QRCode || obj is TLC39) ok = false;
            else if (obj is BarCode) ok = BarCodeObjectSetup((BarCode)obj, false);
            else if (obj is TableForm) ok = TableFormObjectSetup((TableForm)obj, false);
            else if (obj is QRectangle) ok = RectangleObjectSetup((QRectangle)obj, false);
            else if (obj is RoundRect) ok = RoundRectObjectSetup((RoundRect)obj, false);
            else if (obj is Ellipse) ok = EllipseObjectSetup((Ellipse)obj, false);
            else if (obj is VarShape) ok = VarShapeObjectSetup((VarShape)obj, false);
            else if (obj is Line) ok = LineObjectSetup((Line)obj, false);
            else ok = false;
            // The canvas is repainted whether or not the edit was accepted.
            Refresh();
            return ok;
        }
        #endregion

        #region Text ribbon state
        public void SetFontButtons(Font font, GoLabelFONT gFont)
        {
            // A new Font is built from the given one's family, size and style rather than keeping
            // the caller's instance.
            if (font != null) setFont = new Font(font.FontFamily, font.Size, font.Style);
            if (gFont != null) Func.CloneGoLabelFont(setGFont, gFont);
        }

        public void DisableTextAlignButtons(bool bDisable) { }

        public void DisableTextFontButtons(bool bDisable, Telbetec.UtilityLibrary.Controls.RulerControl.eBtnChangeMode mode) { }

        public void DisableResetTextRibbonSetting() { }

        public void DecideAlignButtonState(object obj, TextAlignment alignment)
        {
            // At most one flag is true; an alignment other than these three clears all of them.
            bAlignLeft = alignment == TextAlignment.Left;
            bAlignCenter = alignment == TextAlignment.Center;
            bAlignRight = alignment == TextAlignment.Right;
        }
        #endregion
    }

    /// <summary>The lock and unlock actions that the selection allows.</summary>
    public class LockandUnLockEventArgs : EventArgs
    {
        public bool UnLockEnable;
        public bool LockEnable;

        public LockandUnLockEventArgs(bool unLockEnable, bool lockEnable)
        {
            UnLockEnable = unLockEnable;
            LockEnable = lockEnable;
        }
    }
}
