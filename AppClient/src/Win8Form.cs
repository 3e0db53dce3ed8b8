using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// A window that paints its own caption band in the colours of ColorTable.
    /// </summary>
    public class Win8Form : Form
    {
        private const int CaptionHeight = 30;
        private Win8ColorTable _colorTable = new Win8ColorTable();

        public Win8Form()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Padding = new Padding(0, CaptionHeight, 0, 0);
        }

        /// <summary>
        /// 标题栏颜色
        /// </summary>
        public Win8ColorTable ColorTable
        {
            get { return _colorTable; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            using (SolidBrush b = new SolidBrush(_colorTable.CaptionActive))
                e.Graphics.FillRectangle(b, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, caption, ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    /// <summary>
    /// Colours of the caption band of a Win8Form.
    /// </summary>
    public class Win8ColorTable
    {
        private Color _captionActive = Color.FromArgb(39, 52, 68);

        public Color CaptionActive
        {
            get { return _captionActive; }
            set { _captionActive = value; }
        }
    }
}
