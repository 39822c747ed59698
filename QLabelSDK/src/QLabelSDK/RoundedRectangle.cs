using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QLabelSDK
{
	/// <summary>
	/// Represent a rounded rectangle which mean a rectangle with 
	/// deformed corners.
	/// </summary>
	internal abstract class RoundedRectangle
	{   
		/// <summary>
		/// Create rounded rectangle with specified parameters.
		/// </summary>
		/// <param name="x">
		/// A <see cref="System.Int32"/>, which represent left corner.
		/// </param>
		/// <param name="y">
		/// A <see cref="System.Int32"/>, which represent top corner.
		/// </param>
		/// <param name="width">
		/// A <see cref="System.Int32"/>, which represent rectangle width.
		/// </param>
		/// <param name="height">
		/// A <see cref="System.Int32"/>, which represent rectangle height.
		/// </param>
		/// <param name="radius">
		/// A <see cref="System.Int32"/>, which represent corner deformation
		/// </param>
		/// <param name="corners">
		/// A <see cref="RectangleCorners"/> specify which corners should be deformed
		/// </param>
		/// <returns>
		/// Method returns a closed <see cref="GraphicsPath"/> that represent rounded rectangle.
		/// </returns>
		internal static GraphicsPath Create(int x,int y,int width,int height,int radius,RectangleCorners corners)
		{
			// Corner points are precomputed; with x=0, width=100, radius=9 this gives xr=9, xwr=91
			// and r2=18 for arc boxes.
			int xw = x + width;
			int yh = y + height;
			int xwr = xw - radius;
			int ybr = yh - radius;
			int xr = x + radius;
			int yr = y + radius;
			int r2 = radius * 2;
			int xwr2 = xw - r2;
			int ybr2 = yh - r2;
			
			GraphicsPath p = new GraphicsPath();
				
			p.StartFigure();
			
			// An enabled corner gets a 90° arc in an r2 by r2 box; a disabled one gets two
			// straight segments meeting at the sharp corner, so the path stays continuous either
			// way.
			if ((((int)corners) & (int)(RectangleCorners.TopLeft)) == ((int)RectangleCorners.TopLeft))
				p.AddArc(x,y,r2,r2,180,90);
			else
			{
				// The segments run from the end of the left edge to the top-left point and then to
				// the start of the top edge, following the clockwise order of the arcs.
				p.AddLine(x,yr,x,y);		// Line
				p.AddLine(x,y,xr,y);		// Line (H)
			}
			
			// Edges connect the corner endpoints; when width equals 2*radius the edge has zero
			// length, and a larger radius makes it run backwards.
			p.AddLine(xr,y,xwr,y);	// Line (TOP)
				
			if ((((int)corners) & (int)(RectangleCorners.TopRight)) == ((int)RectangleCorners.TopRight))
				p.AddArc(xwr2,y,r2,r2,270,90);
			else
			{
				p.AddLine(xwr,y,xw,y);	// Line (H)
				p.AddLine(xw,y,xw,yr);	// Line
			}
			
			p.AddLine(xw,yr,xw,ybr);	// Line (RIGHT)
			
			if ((((int)corners) & (int)(RectangleCorners.BottomRight)) == ((int)RectangleCorners.BottomRight))
				p.AddArc(xwr2,ybr2,r2,r2,0,90);
			else
			{ 
				p.AddLine(xw,ybr,xw,yh);	// Line (V)
				p.AddLine(xw,yh,xwr,yh);	// Line (H)
			}
			
			p.AddLine(xwr,yh,xr,yh);	// Line (BOTTOM)
				
			if ((((int)corners) & (int)(RectangleCorners.BottomLeft)) == ((int)RectangleCorners.BottomLeft))
				p.AddArc(x,ybr2,r2,r2,90,90);
			else
			{
				p.AddLine(xr,yh,x,yh);	// Line (H)
				p.AddLine(x,yh,x,ybr);	// Line (V)
			}
			
			p.AddLine(x,ybr,x,yr);	// Line (LEFT)
			
			// CloseFigure joins the last point to the first, ending the left edge at the top-left
			// corner.
			p.CloseFigure();
			
			return p;
		}
		
		internal static GraphicsPath Create(Rectangle rect, int radius, RectangleCorners c)
		{
			return Create(rect.X, rect.Y, rect.Width, rect.Height, radius, c);
		}
		
		internal static GraphicsPath Create(int x,int y,int width,int height,int radius)
		{
			return Create(x,y,width,height,radius,RectangleCorners.All);
		}
		
		internal static GraphicsPath Create(Rectangle rect, int radius)
		{
			return Create(rect.X, rect.Y, rect.Width, rect.Height, radius);
		}
		
		/// <summary>
		/// The default corner radius is 9 with all corners rounded.
		/// </summary>
		internal static GraphicsPath Create(int x,int y,int width,int height) 
		{
			return Create(x, y, width, height, 9);
		}
		
		/// <summary>
		/// Casting to int drops the fractional part, so 10.9 becomes 10 and the outline can be up
		/// to one unit smaller.
		/// </summary>
		internal static GraphicsPath Create(RectangleF rect)
		{
			return Create((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height);
		}
		
		internal static GraphicsPath Create(RectangleF rect, int radius)
		{
			return Create((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height, radius);
		}

		/// <summary>
		/// Corners of rectangle, which could be rounded
		/// </summary>
		internal enum RectangleCorners
		{
			None = 0,
			TopLeft = 1,
			TopRight = 2,
			BottomLeft = 4,
			BottomRight = 8,
			All = 15
		}
	}
}
