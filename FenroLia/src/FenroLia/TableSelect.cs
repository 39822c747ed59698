/*
 * A small tool window with an 8 by 8 grid. Moving the pointer highlights a block of cells from the
 * top left, and a click stores that column and row count in static fields and closes the window
 * with OK. The counts persist across instances and default to 3 by 3.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenroLia
{
    /// <summary>
    /// The table-size picker of the Table tool: a grid of cells in which the pointer marks the
    /// columns and rows of the new table; a click keeps them in SelectCol and SelectRow.
    /// </summary>
    public class TableSelect : Form
    {
        private const int CellCount = 8;
        private const int CellSize = 18;
        public static int SelectCol = 3;
        public static int SelectRow = 3;
        private int col, row;

        public TableSelect()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            // One extra pixel so the last grid lines show, plus 20 for the size text under the
            // grid.
            ClientSize = new Size(CellCount * CellSize + 1, CellCount * CellSize + 20);
            DoubleBuffered = true;
            ShowInTaskbar = false;
            Text = "Table";
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Cell counts come from the pointer, capped at 8: x = 40 gives 40 / 18 + 1 = 3
            // columns.
            col = Math.Min(CellCount, e.X / CellSize + 1);
            row = Math.Min(CellCount, e.Y / CellSize + 1);
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Both start at 0, so a click before any pointer move does nothing.
            if (col < 1 || row < 1) return;
            SelectCol = col;
            SelectRow = row;
            DialogResult = DialogResult.OK;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            for (int c = 0; c < CellCount; c++)
                for (int r = 0; r < CellCount; r++)
                {
                    Rectangle cell = new Rectangle(c * CellSize, r * CellSize, CellSize, CellSize);
                    if (c < col && r < row) e.Graphics.FillRectangle(Brushes.LightSkyBlue, cell);
                    e.Graphics.DrawRectangle(Pens.Gray, cell);
                }
            e.Graphics.DrawString(col + " x " + row, Font, Brushes.Black, 2, CellCount * CellSize + 2);
        }
    }
}
