/*
 * Resizes DataMatrix, Aztec and PDF417 barcode objects while the pointer tool drags one of eight
 * handles, whose number is held in the sizeIndex field. Each Resize method takes the enlarge path
 * when the cursor lies outside the object's BoundRect and the shrink path otherwise. Those paths
 * change a size property by one step on a clone, draw the clone on a Graphics from the DrawArea
 * scaled by ScaleDraw, and then compare the cursor with the old and new bounds for the active
 * handle. Only when the cursor has gone far enough is the size copied to the real object, which is
 * then moved by an offset that holds the edges opposite the handle in place. Each Graphics taken
 * with GetGraphics is released with DisposeGraphics before the same call returns.
 */
namespace DrawTools
{
	using System;
	using System.Linq;
	using System.Drawing;
	using System.Windows.Forms;
	using QLabelSDK;
	public partial class ToolPointer : Tool
	{
		#region Methods

		/// <summary>
		/// Shrinks a DataMatrix by one Multiple step, but only when both axis tests pass: the X
		/// test sets bit 2, the Y test sets bit 1, and (nw &amp; 3) must equal 3. So only corner
		/// handles 1, 3, 5 and 7 can shrink it. Edge handles 2 and 6 match no X group and leave nw
		/// at 0, while 4 and 8 match no Y group and leave nw without bit 1.
		/// </summary>
		private void ShrinkDataMatrixAngle270(DataMatrix datamatrixObject, DrawArea drawArea, PointF cPoint)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;

			// Multiple 1 is the floor. The return comes before GetGraphics, so this exit never
			// leaves a Graphics to dispose.
			if (datamatrixObject.Multiple == 1) return; // size to small, can't shrink
			// The size change is tried on a clone, so the real object is not touched unless both
			// tests pass.
			DataMatrix newDM = (DataMatrix)datamatrixObject.Clone();
			RectangleF oldRect = newDM.BoundRect;
			newDM.Multiple -= 1;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			// newRect is read only after the clone is drawn on the scaled Graphics, while oldRect
			// was read before Multiple changed. Swapping these steps would make the two rectangles
			// equal.
			newDM.Draw(g);
			RectangleF newRect = newDM.BoundRect;


			// Handles 1, 8 and 7 are the left-hand group. Example: oldRect (100, 50, 40, 40),
			// clone measured at 36 by 36 with the same origin, cursor (105, 55). Then 105 - 100 =
			// 5 >= 4 gives bit 2 and newX = 4. On Y, 5 >= 4 gives bit 1 and newY = 90 - 50 - 36 =
			// 4. Move(4, 4) keeps the bottom-right corner at (140, 90).
			if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
			{
				if (cPoint.X - oldRect.X >= oldRect.Width - newRect.Width)
				{
					nw |= 2;
					newX = oldRect.Width - newRect.Width;
				}
			}
			else if (sizeIndex == 3 || sizeIndex == 4 || sizeIndex == 5)
			{
				// Right-hand handles pass when the cursor lies within the new width, measured from
				// the new left edge. No X offset is needed because the left edge stays put.
				if (cPoint.X - newRect.X <= newRect.Width)
				{
					nw |= 2;
				}
			}


			if (nw != 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (cPoint.Y - oldRect.Y >= oldRect.Height - newRect.Height)
					{
						nw |= 1;
						// newY is the old bottom minus the new bottom, so the move puts the bottom
						// edge back where it was.
						newY = (oldRect.Y + oldRect.Height) - newRect.Y - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					if (cPoint.Y - oldRect.Y <= newRect.Height)
					{
						nw |= 1;
						newY = oldRect.Y - newRect.Y;
					}
				}
				// A single passing axis is discarded, so Multiple and position change together or
				// not at all.
				if ((nw & 3) == 3)
				{
					datamatrixObject.Multiple = newDM.Multiple;
					datamatrixObject.Move(newX, newY);
				}
			}

			g.ScaleTransform(1, 1);
			// Every path that gets past the limit check reaches this release of the Graphics taken
			// above.
			drawArea.DisposeGraphics();
		}
		/// <summary>
		/// This mirrors the shrink with Multiple one step higher, capped at 40. The cursor must lie
		/// outside the old box by at least the size gain on both axes, and only corner handles can
		/// set both bits.
		/// </summary>
		private void enlargeDataMatrixAngle270(DataMatrix datamatrixObject, DrawArea drawArea, PointF cPoint)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;

			if (datamatrixObject.Multiple == 40) return; // size to big, can't enlarge
			DataMatrix newDM = (DataMatrix)datamatrixObject.Clone();
			RectangleF oldRect = newDM.BoundRect;
			newDM.Multiple += 1;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newDM.Draw(g);
			RectangleF newRect = newDM.BoundRect;


			if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
			{
				// For left-hand handles, the cursor must be left of the old left edge by at least
				// the width gain. For example, a gain from 40 to 44 needs oldRect.X - cPoint.X >=
				// 4.
				if (oldRect.X - cPoint.X >= newRect.Width - oldRect.Width)
				{
					nw |= 2;
					newX = oldRect.Width - newRect.Width;
				}
			}
			else if (sizeIndex == 3 || sizeIndex == 4 || sizeIndex == 5)
			{
				// For right-hand handles, the cursor must reach old left plus new width, which
				// means it has passed the right edge the enlarged box would have.
				if (cPoint.X - oldRect.X >= newRect.Width)
				{
					nw |= 2;
				}
			}


			if (nw != 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (oldRect.Y - cPoint.Y >= newRect.Height - oldRect.Height)
					{
						nw |= 1;
						newY = (oldRect.Y + oldRect.Height) - newRect.Y - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					if (cPoint.Y - oldRect.Y >= newRect.Height)
					{
						nw |= 1;
						newY = oldRect.Y - newRect.Y;
					}
				}
				if ((nw & 3) == 3)
				{
					datamatrixObject.Multiple = newDM.Multiple;
					datamatrixObject.Move(newX, newY);
				}
			}

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}

		private void ResizeDataMatrixAngle270(DataMatrix datamatrixObject, DrawArea drawArea, PointF cPoint)
		{
			// RectangleF.Contains includes the left and top edges but not the right and bottom
			// ones. A cursor exactly on the right or bottom edge therefore takes the enlarge path.
			// Each call changes Multiple by at most one step.
			if (!datamatrixObject.BoundRect.Contains(cPoint))
			{
				enlargeDataMatrixAngle270(datamatrixObject, drawArea, cPoint);
				return;
			}

			ShrinkDataMatrixAngle270(datamatrixObject, drawArea, cPoint);
		}

		/// <summary>
		/// This follows the same scheme as the DataMatrix shrink, with the X test on bit 1 and the
		/// Y test on bit 2. Only the value 3 is checked, so which axis owns which bit has no
		/// effect. Offsets here are plain size differences.
		/// </summary>
		private void ShrinkAztecAngle0(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;


			if (aztecObject.Multiple == 1) return; // size to small, can't shrink
			Aztec newAztec = (Aztec)aztecObject.Clone();
			RectangleF oldRect = newAztec.BoundRect;
			newAztec.Multiple -= 1;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newAztec.Draw(g);
			RectangleF newRect = newAztec.BoundRect;

			if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
			{
				if (cPoint.X - oldRect.X >= oldRect.Width - newRect.Width)
				{
					nw |= 1;
					// The width loss is used as the X offset. It puts the right edge back only if
					// the redrawn box keeps the same X.
					newX = oldRect.Width - newRect.Width;
				}
			}
			else if (sizeIndex == 3 || sizeIndex == 4 || sizeIndex == 5)
			{
				if (cPoint.X - newRect.X <= newRect.Width)
				{
					nw |= 1;
				}
			}


			if (nw != 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (cPoint.Y - oldRect.Y >= oldRect.Height - newRect.Height)
					{
						nw |= 2;
						// Likewise, the height loss puts the bottom edge back only if the redrawn
						// box keeps the same Y.
						newY = oldRect.Height - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					if (cPoint.Y - oldRect.Y <= newRect.Height)
					{
						nw |= 2;
					}
				}
				if ((nw & 3) == 3)
				{
					aztecObject.Multiple = newAztec.Multiple;
					aztecObject.Move(newX, newY);
				}
			}

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}
		/// <summary>
		/// Aztec Multiple is capped at 10, and because the test is &gt;=, a value already above 10
		/// is also refused.
		/// </summary>
		private void enlargeAztecAngle0(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;

			if (aztecObject.Multiple >= 10) return; // size to big, can't enlarge
			Aztec newAztec = (Aztec)aztecObject.Clone();
			RectangleF oldRect = newAztec.BoundRect;
			newAztec.Multiple += 1;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newAztec.Draw(g);
			RectangleF newRect = newAztec.BoundRect;


			if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
			{
				if (oldRect.X - cPoint.X >= newRect.Width - oldRect.Width)
				{
					nw |= 1;
					newX = oldRect.Width - newRect.Width;
				}
			}
			else if (sizeIndex == 3 || sizeIndex == 4 || sizeIndex == 5)
			{
				if (cPoint.X - oldRect.X >= newRect.Width)
				{
					nw |= 1;
				}
			}


			if (nw != 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (oldRect.Y - cPoint.Y >= newRect.Height - oldRect.Height)
					{
						nw |= 2;
						newY = oldRect.Height - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					// Example for handle 5: oldRect (100, 50, 40, 40) grows to 44 by 44 at the
					// same origin. A cursor at (145, 95) passes both 45 >= 44 tests and gives
					// Move(0, 0). At (143, 95) the X test fails (43 < 44), nw stays 0 and nothing
					// changes.
					if (cPoint.Y - newRect.Y >= newRect.Height)
					{
						nw |= 2;
					}
				}
				if ((nw & 3) == 3)
				{
					aztecObject.Multiple = newAztec.Multiple;
					aztecObject.Move(newX, newY);
				}
			}

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}

		private void ResizeAztecAngle0(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			// Picks the enlarge or shrink path for the 0-degree Aztec from the cursor's position
			// relative to the current bounds.
			if (!aztecObject.BoundRect.Contains(cPoint))
			{
				enlargeAztecAngle0(aztecObject, drawArea, cPoint);
				return;
			}

			ShrinkAztecAngle0(aztecObject, drawArea, cPoint);
		}


		/// <summary>
		/// At 90 degrees the X offsets are full edge differences: old right minus new right for
		/// left-hand handles, and old left minus new left for right-hand handles. This also undoes
		/// any shift of X caused by the redraw. The Y offsets stay plain height differences.
		/// </summary>
		private void ShrinkAztecAngle90(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;

			if (aztecObject.Multiple == 1) return; // size to small, can't shrink
			Aztec newAztec = (Aztec)aztecObject.Clone();
			RectangleF oldRect = newAztec.BoundRect;
			newAztec.Multiple -= 1;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newAztec.Draw(g);
			RectangleF newRect = newAztec.BoundRect;

			if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
			{
				if (cPoint.X - oldRect.X >= oldRect.Width - newRect.Width)
				{
					nw |= 2;
					newX = (oldRect.X + oldRect.Width) - newRect.X - newRect.Width;
				}
			}
			else if (sizeIndex == 3 || sizeIndex == 4 || sizeIndex == 5)
			{
				if (cPoint.X - newRect.X <= newRect.Width)
				{
					nw |= 2;
					// Unlike the 0-degree case, the right-hand group also gets an offset, which is
					// nonzero only when newRect.X differs from oldRect.X.
					newX = oldRect.X - newRect.X;
				}
			}


			if (nw != 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (cPoint.Y - oldRect.Y >= oldRect.Height - newRect.Height)
					{
						nw |= 1;
						newY = oldRect.Height - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					if (cPoint.Y - oldRect.Y <= newRect.Height)
					{
						nw |= 1;
					}
				}
				if ((nw & 3) == 3)
				{
					aztecObject.Multiple = newAztec.Multiple;
					aztecObject.Move(newX, newY);
				}
			}

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}
		/// <summary>
		/// This is the enlarge counterpart of the 90-degree shrink and uses the same offset rules,
		/// with Multiple capped at 10.
		/// </summary>
		private void enlargeAztecAngle90(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;

			if (aztecObject.Multiple >= 10) return; // size to big, can't enlarge
			Aztec newAztec = (Aztec)aztecObject.Clone();
			RectangleF oldRect = newAztec.BoundRect;
			newAztec.Multiple += 1;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newAztec.Draw(g);
			RectangleF newRect = newAztec.BoundRect;


			if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
			{
				if (oldRect.X - cPoint.X >= newRect.Width - oldRect.Width)
				{
					nw |= 2;
					newX = (oldRect.X + oldRect.Width) - newRect.X - newRect.Width;
				}
			}
			else if (sizeIndex == 3 || sizeIndex == 4 || sizeIndex == 5)
			{
				if (cPoint.X - oldRect.X >= newRect.Width)
				{
					nw |= 2;
					newX = oldRect.X - newRect.X;
				}
			}


			if (nw != 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (oldRect.Y - cPoint.Y >= newRect.Height - oldRect.Height)
					{
						nw |= 1;
						newY = oldRect.Height - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					// Bottom handles compare the cursor with the new top edge plus the new height.
					if (cPoint.Y - newRect.Y >= newRect.Height)
					{
						nw |= 1;
					}
				}
				if ((nw & 3) == 3)
				{
					aztecObject.Multiple = newAztec.Multiple;
					aztecObject.Move(newX, newY);
				}
			}

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}

		/// <summary>
		/// Chooses enlarge or shrink for the 90-degree Aztec. Because of how Contains treats the
		/// right and bottom edges, a point on those edges counts as outside.
		/// </summary>
		private void ResizeAztecAngle90(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			if (!aztecObject.BoundRect.Contains(cPoint))
			{
				enlargeAztecAngle90(aztecObject, drawArea, cPoint);
				return;
			}

			ShrinkAztecAngle90(aztecObject, drawArea, cPoint);
		}

		/// <summary>
		/// At 180 degrees all four offsets are edge differences. Left and top handles keep the old
		/// right or bottom edge, and right and bottom handles keep the old left or top edge.
		/// </summary>
		private void ShrinkAztecAngle180(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;

			if (aztecObject.Multiple == 1) return; // size to small, can't shrink
			Aztec newAztec = (Aztec)aztecObject.Clone();
			RectangleF oldRect = newAztec.BoundRect;
			newAztec.Multiple -= 1;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newAztec.Draw(g);
			RectangleF newRect = newAztec.BoundRect;

			if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
			{
				if (cPoint.X - oldRect.X >= oldRect.Width - newRect.Width)
				{
					nw |= 1;
					newX = (oldRect.X + oldRect.Width) - newRect.X - newRect.Width;
				}
			}
			else if (sizeIndex == 5 || sizeIndex == 3 || sizeIndex == 4)
			{
				// The right-hand test here measures from the old left edge rather than the new
				// one.
				if (cPoint.X - oldRect.X <= newRect.Width)
				{
					nw |= 1;
					newX = oldRect.X - newRect.X;
				}
			}


			if (nw != 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (cPoint.Y - oldRect.Y >= oldRect.Height - newRect.Height)
					{
						nw |= 2;
						newY = (oldRect.Y + oldRect.Height) - newRect.Y - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					if (cPoint.Y - oldRect.Y <= newRect.Height)
					{
						nw |= 2;
						newY = oldRect.Y - newRect.Y;
					}
				}
				if ((nw & 3) == 3)
				{
					aztecObject.Multiple = newAztec.Multiple;
					aztecObject.Move(newX, newY);
				}
			}

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}
		/// <summary>
		/// This enlarges the 180-degree Aztec, with the same edge-difference offsets as its shrink
		/// and Multiple capped at 10.
		/// </summary>
		private void enlargeAztecAngle180(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;

			if (aztecObject.Multiple >= 10) return; // size to big, can't enlarge
			Aztec newAztec = (Aztec)aztecObject.Clone();
			RectangleF oldRect = newAztec.BoundRect;
			newAztec.Multiple += 1;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newAztec.Draw(g);
			RectangleF newRect = newAztec.BoundRect;


			if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
			{
				if (oldRect.X - cPoint.X >= newRect.Width - oldRect.Width)
				{
					nw |= 1;
					newX = (oldRect.X + oldRect.Width) - newRect.X - newRect.Width;
				}
			}
			else if (sizeIndex == 3 || sizeIndex == 4 || sizeIndex == 5)
			{
				if (cPoint.X - oldRect.X >= newRect.Width)
				{
					nw |= 1;
					newX = oldRect.X - newRect.X;
				}
			}


			if (nw != 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (oldRect.Y - cPoint.Y >= newRect.Height - oldRect.Height)
					{
						nw |= 2;
						newY = (oldRect.Y + oldRect.Height) - newRect.Y - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					if (cPoint.Y - oldRect.Y >= newRect.Height)
					{
						nw |= 2;
						newY = oldRect.Y - newRect.Y;
					}
				}
				if ((nw & 3) == 3)
				{
					aztecObject.Multiple = newAztec.Multiple;
					aztecObject.Move(newX, newY);
				}
			}

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}

		/// <summary>
		/// Dispatches the 180-degree Aztec resize by cursor containment.
		/// </summary>
		private void ResizeAztecAngle180(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			if (!aztecObject.BoundRect.Contains(cPoint))
			{
				enlargeAztecAngle180(aztecObject, drawArea, cPoint);
				return;
			}

			ShrinkAztecAngle180(aztecObject, drawArea, cPoint);
		}

		/// <summary>
		/// At 270 degrees the X offset is a plain width difference and the Y offset is an edge
		/// difference, which matches the DataMatrix 270-degree methods.
		/// </summary>
		private void ShrinkAztecAngle270(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;


			if (aztecObject.Multiple == 1) return; // size to small, can't shrink
			Aztec newAztec = (Aztec)aztecObject.Clone();
			RectangleF oldRect = newAztec.BoundRect;
			newAztec.Multiple -= 1;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newAztec.Draw(g);
			RectangleF newRect = newAztec.BoundRect;

			if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
			{
				if (cPoint.X - oldRect.X >= oldRect.Width - newRect.Width)
				{
					nw |= 2;
					newX = oldRect.Width - newRect.Width;
				}
			}
			else if (sizeIndex == 3 || sizeIndex == 4 || sizeIndex == 5)
			{
				if (cPoint.X - newRect.X <= newRect.Width)
				{
					nw |= 2;
				}
			}


			if (nw != 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (cPoint.Y - oldRect.Y >= oldRect.Height - newRect.Height)
					{
						nw |= 1;
						newY = (oldRect.Y + oldRect.Height) - newRect.Y - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					if (cPoint.Y - oldRect.Y <= newRect.Height)
					{
						nw |= 1;
						newY = oldRect.Y - newRect.Y;
					}
				}
				if ((nw & 3) == 3)
				{
					aztecObject.Multiple = newAztec.Multiple;
					aztecObject.Move(newX, newY);
				}
			}

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}
		/// <summary>
		/// This enlarges the 270-degree Aztec with the same offset rules as its shrink.
		/// </summary>
		private void enlargeAztecAngle270(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;

			if (aztecObject.Multiple >= 10) return; // size to big, can't enlarge
			Aztec newAztec = (Aztec)aztecObject.Clone();
			RectangleF oldRect = newAztec.BoundRect;
			newAztec.Multiple += 1;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newAztec.Draw(g);
			RectangleF newRect = newAztec.BoundRect;


			if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
			{
				if (oldRect.X - cPoint.X >= newRect.Width - oldRect.Width)
				{
					nw |= 2;
					newX = oldRect.Width - newRect.Width;
				}
			}
			else if (sizeIndex == 3 || sizeIndex == 4 || sizeIndex == 5)
			{
				if (cPoint.X - oldRect.X >= newRect.Width)
				{
					nw |= 2;
				}
			}


			if (nw != 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (oldRect.Y - cPoint.Y >= newRect.Height - oldRect.Height)
					{
						nw |= 1;
						newY = (oldRect.Y + oldRect.Height) - newRect.Y - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					if (cPoint.Y - oldRect.Y >= newRect.Height)
					{
						nw |= 1;
						newY = oldRect.Y - newRect.Y;
					}
				}
				if ((nw & 3) == 3)
				{
					aztecObject.Multiple = newAztec.Multiple;
					aztecObject.Move(newX, newY);
				}
			}

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}

		/// <summary>
		/// Dispatches the 270-degree Aztec resize by cursor containment.
		/// </summary>
		private void ResizeAztecAngle270(Aztec aztecObject, DrawArea drawArea, PointF cPoint)
		{
			if (!aztecObject.BoundRect.Contains(cPoint))
			{
				enlargeAztecAngle270(aztecObject, drawArea, cPoint);
				return;
			}

			ShrinkAztecAngle270(aztecObject, drawArea, cPoint);
		}

		/// <summary>
		/// Unlike the Multiple-based codes, PDF417 Width and Height shrink independently. dW and dH
		/// each ask for one step, bit 1 accepts the Width change and bit 2 the Height change, and
		/// either may be applied alone.
		/// </summary>
		private void ShrinkPdf417Angle0(Pdf417 pdf417Object, DrawArea drawArea, PointF cPoint, int dW, int dH)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;


			// With the PDT printer language, a requested axis stops at 2 or below. Other languages
			// stop at exactly 1. Only the blocked axis is dropped, not the whole resize.
			if (PrintJob.printerLanguage == PrinterLanguage.PDT)//Solve the problem of PDT printer
			{
				if (dW != 0 && pdf417Object.Width <= 2)
				{
					dW = 0;
				}
				if (dH != 0 && pdf417Object.Height <= 2)
				{
					dH = 0;
				}
			}
			else
			{
				if (pdf417Object.Height == 1)
				{

					dH = 0;
				}
				if (pdf417Object.Width == 1)
				{
					dW = 0;
				}
			}

			// Returns before cloning or taking a Graphics when neither axis can change.
			if (dW == 0 && dH == 0) return;


			Pdf417 newPdf417 = (Pdf417)pdf417Object.Clone();
			RectangleF oldRect = newPdf417.BoundRect;

			newPdf417.Width -= dW;
			newPdf417.Height -= dH;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newPdf417.Draw(g);
			RectangleF newRect = newPdf417.BoundRect;

			// Example for handle 4, where dW = 1 and dH = 0: only the right-hand width test runs.
			// If it passes, Width drops by one and the later Move gets (0, 0).
			if (dW > 0)
			{
				if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
				{
					if (cPoint.X - oldRect.X >= (oldRect.Width - newRect.Width))
					{
						nw |= 1;
						newX = oldRect.Width - newRect.Width;
					}
				}
				else if (sizeIndex == 3 || sizeIndex == 4 || sizeIndex == 5)
				{
					// The cursor is measured from the new left edge against the new width.
					if (cPoint.X - newRect.X <= newRect.Width)
					{
						nw |= 1;
					}
				}
			}

			if (dH > 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (cPoint.Y - oldRect.Y >= oldRect.Height - newRect.Height)
					{
						nw |= 2;
						newY = oldRect.Height - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					if (cPoint.Y - oldRect.Y <= newRect.Height)
					{
						nw |= 2;
					}
				}
			}

			// Each size is copied back only for an accepted axis. Move runs on every path past the
			// early return, using 0 for any offset left unset.
			if ((nw & 1) == 1)
			{
				pdf417Object.Width = newPdf417.Width;
			}
			if ((nw & 2) == 2)
			{
				pdf417Object.Height = newPdf417.Height;
			}
			pdf417Object.Move(newX, newY);

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}
		/// <summary>
		/// The enlarge caps are a Width of 9 or more and a Height of 33 or more under PDT, and
		/// exactly 5 otherwise. For example, a non-PDT Width of 5 dragged by handle 4 ends with dW
		/// = dH = 0 and returns at once.
		/// </summary>
		private void enlargePdf417Angle0(Pdf417 pdf417Object, DrawArea drawArea, PointF cPoint, int dW, int dH)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;
			if (PrintJob.printerLanguage == PrinterLanguage.PDT)//Solve the problem of PDT printer
			{
				if (dW != 0 && pdf417Object.Width >= 9)
				{
					dW = 0;
				}
				if (dH != 0 && pdf417Object.Height >= 33)
				{
					dH = 0;
				}
			}
			else
			{
				if (pdf417Object.Height == 5)
				{

					dH = 0;
				}
				if (pdf417Object.Width == 5)
				{
					dW = 0;
				}
			}

			if (dW == 0 && dH == 0) return;

			Pdf417 newPdf417 = (Pdf417)pdf417Object.Clone();
			RectangleF oldRect = newPdf417.BoundRect;

			newPdf417.Width += dW;
			newPdf417.Height += dH;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newPdf417.Draw(g);
			RectangleF newRect = newPdf417.BoundRect;

			if (dW > 0)
			{
				if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
				{
					if (oldRect.X - cPoint.X >= newRect.Width - oldRect.Width)
					{
						nw |= 1;
						newX = oldRect.Width - newRect.Width;
					}
				}
				else if (sizeIndex == 3 || sizeIndex == 5 || sizeIndex == 4)
				{
					if (cPoint.X - oldRect.X >= newRect.Width)
					{
						nw |= 1;
					}
				}
			}

			if (dH > 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					if (oldRect.Y - cPoint.Y >= newRect.Height - oldRect.Height)
					{
						nw |= 2;
						newY = oldRect.Height - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					// Bottom handles pass once the cursor reaches the new top plus the new height.
					if (cPoint.Y - newRect.Y >= newRect.Height)
					{
						nw |= 2;
					}
				}
			}

			if ((nw & 1) == 1)
			{
				pdf417Object.Width = newPdf417.Width;
			}
			if ((nw & 2) == 2)
			{
				pdf417Object.Height = newPdf417.Height;
			}
			pdf417Object.Move(newX, newY);

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}

		private void ResizePdf417Angle0(Pdf417 pdf417Object, DrawArea drawArea, PointF cPoint)
		{
			int dW = 0;
			int dH = 0;

			// Edge handles 4 and 8 change only Width, 2 and 6 only Height, and corners change
			// both. Any other sizeIndex returns with no change.
			switch (sizeIndex)
			{
				
				
				case 4:
				case 8:
				dW = 1;
					break;
				case 2:
				case 6:
					dH = 1;
					break;
				case 1:
				case 3:
				case 5:
				case 7:
					dW=1;
					dH=1;
					break;
				default:
					return;
			}

			if (!pdf417Object.BoundRect.Contains(cPoint))
			{
				enlargePdf417Angle0(pdf417Object, drawArea, cPoint, dW, dH);
				return;
			}

			ShrinkPdf417Angle0(pdf417Object, drawArea, cPoint, dW, dH);
		}

		/// <summary>
		/// At 90 degrees the axes swap: dH drives the horizontal tests and sets bit 2, which is the
		/// Height copy, while dW drives the vertical tests and sets bit 1, which is the Width copy.
		/// </summary>
		private void ShrinkPdf417Angle90(Pdf417 pdf417Object, DrawArea drawArea, PointF cPoint, int dW, int dH)
		{
			int nw = 0;
			float newX = 0;
			float newY = 0;


			if (PrintJob.printerLanguage == PrinterLanguage.PDT)//Solve the problem of PDT printer
			{
				if (dW != 0 && pdf417Object.Width <= 2)
				{
					dW = 0;
				}
				if (dH != 0 && pdf417Object.Height <= 2)
				{
					dH = 0;
				}
			}
			else
			{
				if (pdf417Object.Height == 1)
				{

					dH = 0;
				}
				if (pdf417Object.Width == 1)
				{
					dW = 0;
				}
			}

			if (dW == 0 && dH == 0) return;


			Pdf417 newPdf417 = (Pdf417)pdf417Object.Clone();
			RectangleF oldRect = newPdf417.BoundRect;

			newPdf417.Width -= dW;
			newPdf417.Height -= dH;

			Graphics g = drawArea.GetGraphics();

			SizeF d = drawArea.ScaleDraw;
			g.ScaleTransform(d.Width, d.Height);
			newPdf417.Draw(g);
			RectangleF newRect = newPdf417.BoundRect;

			if (dH > 0)
			{
				if (sizeIndex == 1 || sizeIndex == 8 || sizeIndex == 7)
				{
					if (cPoint.X - oldRect.X >= oldRect.Width - newRect.Width)
					{
						nw |= 2;
						newX = (oldRect.X + oldRect.Width) - newRect.X - newRect.Width;
					}
				}
				else if (sizeIndex == 3 || sizeIndex == 4 || sizeIndex == 5)
				{
					if (cPoint.X - newRect.X <= newRect.Width)
					{
						nw |= 2;
						newX = oldRect.X - newRect.X;
					}
				}
			}

			if (dW > 0)
			{
				if (sizeIndex == 1 || sizeIndex == 2 || sizeIndex == 3)
				{
					// Top handles use <= here, so they pass while the cursor stays within the
					// height loss below the old top.
					if (cPoint.Y - oldRect.Y <= oldRect.Height - newRect.Height)
					{
						// When the X test has not already set newX, the right-edge difference is
						// used, so a Width-only shrink still keeps the old right edge.
						if (nw == 0) newX = (oldRect.X + oldRect.Width) - newRect.X - newRect.Width;
						nw |= 1;
						newY = oldRect.Height - newRect.Height;
					}
				}
				else if (sizeIndex == 5 || sizeIndex == 6 || sizeIndex == 7)
				{
					if (cPoint.Y - oldRect.Y >= newRect.Height)
					{
						if (nw == 0) newX = (oldRect.X + oldRect.Width) - newRect.X - newRect.Width;
						nw |= 1;

					}
				}
			}
			if ((nw & 1) == 1)
			{
				pdf417Object.Width = newPdf417.Width;
			}
			if ((nw & 2) == 2)
			{
				pdf417Object.Height = newPdf417.Height;
			}
			// Move is applied even when nw is 0, in which case both offsets are still 0.
			pdf417Object.Move(newX, newY);

			g.ScaleTransform(1, 1);
			drawArea.DisposeGraphics();
		}

		#endregion
	}
}
