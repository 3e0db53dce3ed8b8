using System.Drawing;
using System.Drawing.Drawing2D;

namespace AppControl
{
    /// <summary>
    /// Builds rectangle paths with or without round corners.
    /// </summary>
    public static class GraphicsPathHelper
    {
        /// <summary>
        /// Path around rect with corners of the given radius; correction takes one pixel off the
        /// width and height so a border drawn on the path stays inside rect.
        /// </summary>
        public static GraphicsPath CreatePath(RectangleF rect, int radius, RoundStyle style, bool correction)
        {
            GraphicsPath path = new GraphicsPath();
            float w = correction ? rect.Width - 1 : rect.Width;
            float h = correction ? rect.Height - 1 : rect.Height;
            float d = radius * 2;
            if (style == RoundStyle.None || radius < 1 || d > w || d > h)
            {
                path.AddRectangle(new RectangleF(rect.X, rect.Y, w, h));
                return path;
            }
            path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            path.AddArc(rect.X + w - d, rect.Y, d, d, 270, 90);
            path.AddArc(rect.X + w - d, rect.Y + h - d, d, d, 0, 90);
            path.AddArc(rect.X, rect.Y + h - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
