/*
 * Pairs a ToolStrip with the settings used to place it: a visibility flag, a line-break flag and
 * an X/Y position. Two constructors copy the strip's current Visible. The constructor that takes a
 * position also sets the strip's own Visible, so it shows or hides the strip right away.
 */
using System.Windows.Forms;

namespace LibModel
{
	/// <summary>
	///     LibModel局部變數結構
	/// </summary>
	public class clsToolStripPara
	{
		/// <summary>
		///     新增ToolStrip物件。
		/// </summary>
		public ToolStrip ToolStrip { get; set; }

		/// <summary>
		///     是否進行換行繪製。
		/// </summary>
		public bool ChangeLine { get; set; }

		/// <summary>
		///     是否進行欄位顯示。
		/// </summary>
		public bool Visible { get; set; }

		/// <summary>
		///     ToolStrip顯示X軸位置
		/// </summary>
		public int PosX { get; set; }

		/// <summary>
		///     ToolStrip顯示Y軸位置
		/// </summary>
		public int PosY { get; set; }

		/// <summary>
		/// Leaves ToolStrip null, so callers must assign it before using it.
		/// </summary>
		public clsToolStripPara()
		{
		}

		public clsToolStripPara(ToolStrip mToolStrip)
		{
			ToolStrip = mToolStrip;
			Visible = mToolStrip.Visible;
			ChangeLine = false;
		}

		public clsToolStripPara(ToolStrip mToolStrip, bool bChangeLine)
		{
			ToolStrip = mToolStrip;
			Visible = mToolStrip.Visible;
			ChangeLine = bChangeLine;
		}

		public clsToolStripPara(ToolStrip mToolStrip, int nPosX, int nPosY, bool bVisible)
		{
			ToolStrip = mToolStrip;
			PosX = nPosX;
			PosY = nPosY;
			Visible = bVisible;
			// This is the only constructor that changes the strip itself.
			ToolStrip.Visible = bVisible;
		}
	}
}
