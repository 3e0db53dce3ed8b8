using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// Draws the glossy slider knob of MyNewTrackBar.
    /// </summary>
    public static class DrawMACStyleHelper
    {
        /// <summary>
        /// A pill (ends fully rounded) in color, shaded across the track direction, with a shine
        /// on its upper or left half and a darker outline.
        /// </summary>
        public static void DrawAquaPill(Graphics g, RectangleF rect, Color color, Orientation orientation)
        {
            if (rect.Width < 2 || rect.Height < 2) return;
            int radius = (int)(System.Math.Min(rect.Width, rect.Height) / 2);
            SmoothingMode old = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            LinearGradientMode mode = orientation == Orientation.Horizontal ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, radius, RoundStyle.All, true))
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, color.GetColor(0, 60, 60, 60), color.GetColor(0, -30, -30, -30), mode))
                {
                    g.FillPath(brush, path);
                }
                RectangleF half = orientation == Orientation.Horizontal
                    ? new RectangleF(rect.X + 2, rect.Y + 1, rect.Width - 4, rect.Height / 2)
                    : new RectangleF(rect.X + 1, rect.Y + 2, rect.Width / 2, rect.Height - 4);
                using (GraphicsPath shine = GraphicsPathHelper.CreatePath(half, radius / 2, RoundStyle.All, false))
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(90, 255, 255, 255)))
                {
                    g.FillPath(brush, shine);
                }
                using (Pen pen = new Pen(color.GetColor(0, -70, -70, -70)))
                {
                    g.DrawPath(pen, path);
                }
            }
            g.SmoothingMode = old;
        }
    }
}
