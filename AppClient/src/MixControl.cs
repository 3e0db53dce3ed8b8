using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// One output's row of the mixer matrix: up to four cells, one per route in RouteList
    /// (key "In2-Out5", text the input's name), drawn from left to right.
    /// </summary>
    public class MixControl : PictureBox
    {
        /// <summary>
        /// Routes an output can take; the forms refuse a fifth.
        /// </summary>
        private const int CellCount = 4;

        private Dictionary<string, string> _routeList = new Dictionary<string, string>();
        private string _currKey = "";
        private Font _textFont = new Font("微软雅黑", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        public MixControl()
        {
            SetStyle(ControlStyles.UserPaint |
                        ControlStyles.ResizeRedraw |
                        ControlStyles.SupportsTransparentBackColor |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.OptimizedDoubleBuffer,
                        true);
            UpdateStyles();
        }

        /// <summary>
        /// 路由列表 (key: input-output, value: shown text). The designer's resource holds no
        /// list, so a null stands for an empty one.
        /// </summary>
        [Description("路由列表"), Category("附加属性")]
        public Dictionary<string, string> RouteList
        {
            get { return _routeList; }
            set { _routeList = value ?? new Dictionary<string, string>(); }
        }

        /// <summary>
        /// Key of the cell last clicked.
        /// </summary>
        [Description("当前点击的路由"), Category("附加属性")]
        public string CurrKey
        {
            get { return _currKey; }
            set { _currKey = value; }
        }

        /// <summary>
        /// Raised when a cell is clicked, after CurrKey is set to its key.
        /// </summary>
        [Description("点击路由项时触发"), Category("附加属性")]
        public event MouseEventHandler ItemMouseClick;

        /// <summary>
        /// Shows the current RouteList.
        /// </summary>
        public void SetRoute()
        {
            Invalidate();
        }

        private Rectangle CellRect(int index)
        {
            int w = Width / CellCount;
            return new Rectangle(index * w + 1, 1, w - 3, Height - 3);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            sf.FormatFlags = StringFormatFlags.NoWrap;

            int i = 0;
            foreach (string key in _routeList.Keys)
            {
                Rectangle rect = CellRect(i++);
                using (SolidBrush b = new SolidBrush(Color.FromArgb(24, 130, 198)))
                    g.FillRectangle(b, rect);
                using (Pen p = new Pen(Color.FromArgb(128, 208, 255)))
                    g.DrawRectangle(p, rect);
                g.DrawString(_routeList[key], _textFont, Brushes.White, rect, sf);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int i = 0;
            foreach (string key in _routeList.Keys)
            {
                if (CellRect(i++).Contains(e.Location))
                {
                    _currKey = key;
                    if (ItemMouseClick != null)
                        ItemMouseClick(this, e);
                    return;
                }
            }
        }
    }
}
