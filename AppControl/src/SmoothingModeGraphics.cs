using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AppControl
{
    /// <summary>
    /// Turns anti-aliasing on for a Graphics until disposed, then restores its former mode.
    /// </summary>
    public class SmoothingModeGraphics : IDisposable
    {
        private Graphics _graphics;
        private SmoothingMode _oldMode;

        public SmoothingModeGraphics(Graphics graphics)
        {
            _graphics = graphics;
            _oldMode = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
        }

        public void Dispose()
        {
            _graphics.SmoothingMode = _oldMode;
        }
    }
}
