using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// Draws skin images into a rectangle.
    /// </summary>
    public static class DrawHelper
    {
        /// <summary>
        /// Draws img stretched over rect when stretch is set, otherwise at its own size centred in
        /// rect. A null image draws nothing.
        /// </summary>
        public static void RendererBackground(Graphics g, Rectangle rect, Image img, bool stretch)
        {
            if (img == null) return;
            if (stretch)
            {
                g.DrawImage(img, rect);
            }
            else
            {
                g.DrawImage(img, rect.X + (rect.Width - img.Width) / 2, rect.Y + (rect.Height - img.Height) / 2, img.Width, img.Height);
            }
        }
    }
}
