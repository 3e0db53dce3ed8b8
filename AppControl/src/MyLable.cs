using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// Label whose TextStyle chooses smooth (Normal) or plain (None) text.
    /// </summary>
    public class MyLable : Label
    {
        private TextStyle _textStyle = TextStyle.Normal;

        public MyLable()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        [Category("附加属性"), Description("文字样式")]
        public TextStyle TextStyle
        {
            get { return _textStyle; }
            set { _textStyle = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_textStyle == TextStyle.None)
            {
                base.OnPaint(e);
                return;
            }
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            StringFormat format = new StringFormat();
            int align = (int)TextAlign;
            // ContentAlignment holds one bit per cell of a 3x3 grid: columns repeat every bit, rows
            // every four bits.
            format.Alignment = (align & 0x111) != 0 ? StringAlignment.Near : ((align & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far);
            format.LineAlignment = align < 0x10 ? StringAlignment.Near : (align < 0x100 ? StringAlignment.Center : StringAlignment.Far);
            if (AutoSize) format.FormatFlags = StringFormatFlags.NoWrap;
            using (SolidBrush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
            }
        }
    }
}
