using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// Context menu painted in its own colours: Back behind the items with a Base border (corners
    /// by RadiusStyle/BackRadius), items in Fore, the hovered item in ItemHover with HoverFore
    /// text and an ItemBorder outline, a pressed one in ItemPressed, and an item whose sub-menu is
    /// open (the title) in TitleColor. The Anamorphosis flags shade those fills as a gradient.
    /// </summary>
    public class MyContextMenuStrip : ContextMenuStrip
    {
        private Color _back = Color.WhiteSmoke;
        private Color _base = Color.FromArgb(105, 200, 254);
        private Color _arrow = Color.Black;
        private Color _fore = SystemColors.ControlText;
        private Color _hoverFore = SystemColors.ControlText;
        private Color _itemHover = Color.FromArgb(60, 148, 212);
        private Color _itemPressed = Color.FromArgb(60, 148, 212);
        private Color _itemBorder = Color.FromArgb(60, 148, 212);
        private Color _itemSplitter = Color.FromArgb(60, 148, 212);
        private Color _titleColor = Color.Gainsboro;
        private Color _dropDownImageSeparator = Color.FromArgb(160, 160, 160);

        public MyContextMenuStrip()
        {
            Renderer = new MenuRenderer(this);
        }

        [Category("附加属性"), Description("背景色")]
        public Color Back { get { return _back; } set { _back = value; Invalidate(); } }

        [Category("附加属性"), Description("边框色")]
        public Color Base { get { return _base; } set { _base = value; Invalidate(); } }

        [Category("附加属性"), Description("子菜单箭头颜色")]
        public Color Arrow { get { return _arrow; } set { _arrow = value; Invalidate(); } }

        [Category("附加属性"), Description("文字颜色")]
        public Color Fore { get { return _fore; } set { _fore = value; Invalidate(); } }

        [Category("附加属性"), Description("鼠标经过时的文字颜色")]
        public Color HoverFore { get { return _hoverFore; } set { _hoverFore = value; Invalidate(); } }

        [Category("附加属性"), Description("鼠标经过时的项颜色")]
        public Color ItemHover { get { return _itemHover; } set { _itemHover = value; Invalidate(); } }

        [Category("附加属性"), Description("按下时的项颜色")]
        public Color ItemPressed { get { return _itemPressed; } set { _itemPressed = value; Invalidate(); } }

        [Category("附加属性"), Description("项边框颜色")]
        public Color ItemBorder { get { return _itemBorder; } set { _itemBorder = value; Invalidate(); } }

        [Category("附加属性"), Description("是否画项边框")]
        public bool ItemBorderShow { get; set; } = true;

        [Category("附加属性"), Description("项是否渐变")]
        public bool ItemAnamorphosis { get; set; }

        [Category("附加属性"), Description("项圆弧大小")]
        public int ItemRadius { get; set; } = 4;

        [Category("附加属性"), Description("项圆角样式")]
        public RoundStyle ItemRadiusStyle { get; set; } = RoundStyle.All;

        [Category("附加属性"), Description("分隔线颜色")]
        public Color ItemSplitter { get { return _itemSplitter; } set { _itemSplitter = value; Invalidate(); } }

        [Category("附加属性"), Description("背景圆弧大小")]
        public int BackRadius { get; set; } = 4;

        [Category("附加属性"), Description("背景圆角样式")]
        public RoundStyle RadiusStyle { get; set; } = RoundStyle.All;

        [Category("附加属性"), Description("打开子菜单的项颜色")]
        public Color TitleColor { get { return _titleColor; } set { _titleColor = value; Invalidate(); } }

        [Category("附加属性"), Description("打开子菜单的项是否渐变")]
        public bool TitleAnamorphosis { get; set; }

        [Category("附加属性"), Description("打开子菜单的项圆弧大小")]
        public int TitleRadius { get; set; } = 4;

        [Category("附加属性"), Description("打开子菜单的项圆角样式")]
        public RoundStyle TitleRadiusStyle { get; set; } = RoundStyle.All;

        [Category("附加属性"), Description("图片区分隔线颜色")]
        public Color DropDownImageSeparator { get { return _dropDownImageSeparator; } set { _dropDownImageSeparator = value; Invalidate(); } }

        protected override void OnOpening(CancelEventArgs e)
        {
            base.OnOpening(e);
            SetSubRenderer(Items);
        }

        /// <summary>
        /// Sub-menus are drawn by this menu's renderer too.
        /// </summary>
        private void SetSubRenderer(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem mi = item as ToolStripMenuItem;
                if (mi == null || !mi.HasDropDownItems) continue;
                mi.DropDown.Renderer = Renderer;
                SetSubRenderer(mi.DropDownItems);
            }
        }

        /// <summary>
        /// Paints this menu and its sub-menus with the owner's colours.
        /// </summary>
        private class MenuRenderer : ToolStripProfessionalRenderer
        {
            private MyContextMenuStrip _m;

            public MenuRenderer(MyContextMenuStrip menu)
            {
                _m = menu;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(e.AffectedBounds, _m.BackRadius, _m.RadiusStyle, false))
                using (SolidBrush brush = new SolidBrush(_m.Back))
                {
                    e.Graphics.FillPath(brush, path);
                }
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(e.AffectedBounds, _m.BackRadius, _m.RadiusStyle, true))
                using (Pen pen = new Pen(_m.Base))
                {
                    e.Graphics.DrawPath(pen, path);
                }
            }

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                Rectangle r = e.AffectedBounds;
                using (Pen pen = new Pen(_m.DropDownImageSeparator))
                {
                    e.Graphics.DrawLine(pen, r.Right - 1, r.Top + 2, r.Right - 1, r.Bottom - 2);
                }
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                ToolStripMenuItem item = e.Item as ToolStripMenuItem;
                if (item == null || !item.Enabled) return;
                bool title = item.Pressed && item.HasDropDownItems;
                if (!title && !item.Selected) return;
                Color color = title ? _m.TitleColor : (item.Pressed ? _m.ItemPressed : _m.ItemHover);
                bool gradient = title ? _m.TitleAnamorphosis : _m.ItemAnamorphosis;
                Rectangle rect = new Rectangle(2, 0, item.Width - 4, item.Height);
                RenderHelper.RenderBackgroundInternal(e.Graphics, rect, gradient ? color.GetColor(0, 50, 50, 50) : color, color,
                    _m.ItemBorder, title ? _m.TitleRadiusStyle : _m.ItemRadiusStyle, title ? _m.TitleRadius : _m.ItemRadius,
                    1f, _m.ItemBorderShow, false, LinearGradientMode.Vertical);
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                if (e.Item.Enabled) e.TextColor = e.Item.Selected ? _m.HoverFore : _m.Fore;
                base.OnRenderItemText(e);
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                e.ArrowColor = _m.Arrow;
                base.OnRenderArrow(e);
            }

            protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
            {
                int y = e.Item.Height / 2;
                using (Pen pen = new Pen(_m.ItemSplitter))
                {
                    e.Graphics.DrawLine(pen, 4, y, e.Item.Width - 4, y);
                }
            }
        }
    }
}
