using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AppControl
{
    /// <summary>
    /// Paints the rounded, gradient backgrounds of buttons and items.
    /// </summary>
    public static class RenderHelper
    {
        /// <summary>
        /// Fills rect with a gradient from color1 to color2 (reached at basePosition, 0..1, along
        /// mode), adds a glass shine on the upper half when drawGlass is set and outlines it in
        /// borderColor when drawBorder is set.
        /// </summary>
        public static void RenderBackgroundInternal(Graphics g, Rectangle rect, Color color1, Color color2, Color borderColor,
            RoundStyle style, int radius, float basePosition, bool drawBorder, bool drawGlass, LinearGradientMode mode)
        {
            if (rect.Width < 1 || rect.Height < 1) return;
            SmoothingMode old = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, radius, style, false))
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, color1, color2, mode))
            {
                Blend blend = new Blend();
                blend.Positions = new float[] { 0f, Math.Max(0.01f, Math.Min(basePosition, 0.99f)), 1f };
                blend.Factors = new float[] { 0f, 1f, 1f };
                brush.Blend = blend;
                g.FillPath(brush, path);
            }
            if (drawGlass)
            {
                Rectangle top = new Rectangle(rect.X, rect.Y, rect.Width, rect.Height / 2);
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(top, radius, style, false))
                using (SolidBrush shine = new SolidBrush(Color.FromArgb(60, 255, 255, 255)))
                {
                    g.FillPath(shine, path);
                }
            }
            if (drawBorder)
            {
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, radius, style, true))
                using (Pen pen = new Pen(borderColor))
                {
                    g.DrawPath(pen, path);
                }
            }
            g.SmoothingMode = old;
        }
    }

    /// <summary>
    /// Colour arithmetic used for hover and pressed shades.
    /// </summary>
    public static class ColorHelper
    {
        /// <summary>
        /// Adds the offsets to alpha, red, green and blue, each kept within 0..255.
        /// </summary>
        public static Color GetColor(this Color color, int a, int r, int g, int b)
        {
            return Color.FromArgb(Clamp(color.A + a), Clamp(color.R + r), Clamp(color.G + g), Clamp(color.B + b));
        }

        private static int Clamp(int v)
        {
            return v < 0 ? 0 : (v > 255 ? 255 : v);
        }
    }
}
