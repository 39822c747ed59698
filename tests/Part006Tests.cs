using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DrawTools;
using FenroLia;
using QLabelSDK;
using Xunit;

/// <summary>
/// The designer's jobs through its main window and canvas as the program joins them: the
/// mouse events reach the canvas the way WinForms delivers them (Control.OnMouseDown ...).
/// </summary>
public class Part006Tests
{
    static void Mouse(Control c, string method, int x, int y, MouseButtons button = MouseButtons.Left)
    {
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(c, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
    }

    static void Drag(DrawArea d, int x0, int y0, int x1, int y1)
    {
        Mouse(d, "OnMouseDown", x0, y0);
        Mouse(d, "OnMouseMove", (x0 + x1) / 2, (y0 + y1) / 2);
        Mouse(d, "OnMouseMove", x1, y1);
        Mouse(d, "OnMouseUp", x1, y1);
    }

    static SvgArtiste StartDesigner()
    {
        var designer = new SvgArtiste();
        designer.Show();
        Application.DoEvents();
        return designer;
    }

    [Fact]
    public void RectangleTool_PlacesMovesAndResizes_EachStepUndoable()
    {
        using (var designer = StartDesigner())
        {
            DrawArea d = designer.Labels.GetCurrentForm().drawArea;
            designer.SelectTool(DrawArea.DrawToolType.Rectangle);
            Drag(d, 100, 50, 300, 150);
            Assert.Equal(1, d.GraphicsList.Count);
            Assert.Equal(DrawArea.DrawToolType.Pointer, d.ActiveTool);
            GraphicShape rect = d.GraphicsList[0];
            Assert.Equal(new RectangleF(100, 50, 200, 100), DrawArea.ObjectBounds(rect));

            Drag(d, 150, 100, 170, 110);                       // inside: moves
            Assert.Equal(new RectangleF(120, 60, 200, 100), DrawArea.ObjectBounds(rect));
            Drag(d, 320, 160, 340, 180);                       // bottom-right handle: resizes
            Assert.Equal(new RectangleF(120, 60, 220, 120), DrawArea.ObjectBounds(rect));

            d.Undo();
            Assert.Equal(new RectangleF(120, 60, 200, 100), DrawArea.ObjectBounds(rect));
            d.Undo();
            Assert.Equal(new RectangleF(100, 50, 200, 100), DrawArea.ObjectBounds(rect));
            d.Undo();
            Assert.Equal(0, d.GraphicsList.Count);
            d.Redo(); d.Redo(); d.Redo();
            Assert.Same(rect, d.GraphicsList[0]);
            Assert.Equal(new RectangleF(120, 60, 220, 120), DrawArea.ObjectBounds(rect));
        }
    }

    [Fact]
    public void RubberBand_SelectsWhatItTouches_DeleteIsUndoable()
    {
        using (var designer = StartDesigner())
        {
            DrawArea d = designer.Labels.GetCurrentForm().drawArea;
            designer.SelectTool(DrawArea.DrawToolType.Rectangle);
            Drag(d, 40, 40, 100, 100);
            designer.SelectTool(DrawArea.DrawToolType.Rectangle);
            Drag(d, 300, 40, 360, 100);
            d.UnselectAll();

            Drag(d, 20, 20, 200, 200);                         // empty label: rubber band
            Assert.Single(d.GraphicsList.GetAllSelected());
            d.DeleteSelection();
            Assert.Equal(1, d.GraphicsList.Count);
            d.Undo();
            Assert.Equal(2, d.GraphicsList.Count);
        }
    }

    [Fact]
    public void SavedLabel_ClosesAndOpensAgainUnchanged()
    {
        string file = Path.Combine(Path.GetTempPath(), "Part006_" + Guid.NewGuid().ToString("N") + TelleRo.TelleRo.ProgramExt);
        try
        {
            using (var designer = StartDesigner())
            {
                WorkSpace ws = designer.Labels.GetCurrentForm();
                designer.SelectTool(DrawArea.DrawToolType.Rectangle);
                Drag(ws.drawArea, 40, 40, 200, 120);
                designer.SelectTool(DrawArea.DrawToolType.Line);
                Drag(ws.drawArea, 40, 200, 300, 210);
                string commands = ws.printjob.ToString();
                Assert.True(ws.Dirty);

                Assert.True(designer.SaveTo(ws, file));
                Assert.False(ws.Dirty);
                Assert.True(designer.FileClose(ws));
                Assert.Equal(0, designer.Labels.Count);

                WorkSpace reopened = designer.OpenLabelFile(file);
                Assert.Equal(2, reopened.drawArea.GraphicsList.Count);
                Assert.Equal(commands, reopened.printjob.ToString());
                Assert.False(reopened.Dirty);
            }
        }
        finally
        {
            File.Delete(file);
        }
    }
}
