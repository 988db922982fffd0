/*
 * Builds closed GraphicsPath outlines of rectangles with rounded corners, each corner a
 * quarter-ellipse arc of the given diameter, used for owner-drawn highlights such as the tree view
 * selection.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Fensanix
{


public class clsPainter
{

	public static GraphicsPath roundRectPath(RectangleF rectF, int diameter)
	{
		return roundRectPath( (int) rectF.X, (int) rectF.Y, (int) (rectF.Width) - 1, (int) (rectF.Height) - 1, diameter);
	}

	public static GraphicsPath roundRectPath(Rectangle rect, int diameter)
	{
		return roundRectPath(rect.X, rect.Y, (rect.Width - 1), (rect.Height - 1), diameter);
	}

	public static GraphicsPath roundRectPath(int intxAxis, int intyAxis, int intWidth, int intHeight, int diameter)
	{
		//'Create rectangle which wraps the ellipse
		GraphicsPath gPath = new GraphicsPath();
		// Both rectangle overloads already subtract 1, so the box shrinks by 2 overall: Rectangle
		// (0,10,200,20) gives a wrapping box (0,10,198,18), with right edge 198 and bottom edge
		// 28.
		RectangleF wrappingRect = new RectangleF(intxAxis, intyAxis, intWidth - 1, intHeight - 1);
		RectangleF ellipseRect = new RectangleF(wrappingRect.Location, new SizeF(diameter, diameter));

		//'Top Left
		gPath.AddArc(ellipseRect, 180, 90);

		//'Top Right
		ellipseRect.X = wrappingRect.Right - diameter;
		gPath.AddArc(ellipseRect, 270, 90);

		//'Bottom Right
		ellipseRect.Size = new SizeF(diameter + 1, diameter + 1);
		// The bottom arcs are one pixel larger and one pixel further left; with diameter 2 and the
		// box above, the bottom-right arc box is (195,25,3,3).
		ellipseRect.X -= 1;
		ellipseRect.Y = wrappingRect.Bottom - (diameter + 1);
		gPath.AddArc(ellipseRect, 360, 90);

		//'Bottom Left
		ellipseRect.X = wrappingRect.Left;
		gPath.AddArc(ellipseRect, 90, 90);

		gPath.CloseFigure();
		return gPath;
	}
}
}
