using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// Picture button: shows NormalImage, HoverImage under the mouse, DownImage while pressed and
    /// DisEnableImage while IsEnabled is off (then it takes no clicks), with its Text drawn over
    /// the image in FontColor by TextAlign. A click sets DialogResult on its form.
    /// </summary>
    public class MyImageButton : PictureBox
    {
        private Image _normalImage;
        private Image _hoverImage;
        private Image _downImage;
        private Image _disEnableImage;
        private bool _isEnabled = true;
        private Color _fontColor = SystemColors.ControlText;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private string _toolTipText;
        private ToolTip _toolTip;
        private ControlState _mouseState = ControlState.Normal;

        public MyImageButton()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        [Category("附加属性"), Description("正常时的图片")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set { _normalImage = value; ShowState(); }
        }

        [Category("附加属性"), Description("鼠标进入时的图片")]
        public Image HoverImage
        {
            get { return _hoverImage; }
            set { _hoverImage = value; ShowState(); }
        }

        [Category("附加属性"), Description("鼠标按下时的图片")]
        public Image DownImage
        {
            get { return _downImage; }
            set { _downImage = value; ShowState(); }
        }

        [Category("附加属性"), Description("不可用时的图片")]
        public Image DisEnableImage
        {
            get { return _disEnableImage; }
            set { _disEnableImage = value; ShowState(); }
        }

        [Category("附加属性"), Description("是否可用")]
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; _mouseState = ControlState.Normal; ShowState(); }
        }

        [Category("附加属性"), Description("文字颜色")]
        public Color FontColor
        {
            get { return _fontColor; }
            set { _fontColor = value; Invalidate(); }
        }

        [Category("附加属性"), Description("文字对齐方式")]
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; Invalidate(); }
        }

        [Category("附加属性"), Description("提示文字")]
        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                if (_toolTip == null && !string.IsNullOrEmpty(value)) _toolTip = new ToolTip();
                if (_toolTip != null) _toolTip.SetToolTip(this, value);
            }
        }

        [Category("附加属性"), Description("单击时返回给窗体的结果")]
        public DialogResult DialogResult { get; set; }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>
        /// Puts the image of the current state on show; a state without its own image shows
        /// NormalImage.
        /// </summary>
        private void ShowState()
        {
            Image img = _normalImage;
            if (!_isEnabled) img = _disEnableImage ?? _normalImage;
            else if (_mouseState == ControlState.Pressed && _downImage != null) img = _downImage;
            else if (_mouseState == ControlState.Hover && _hoverImage != null) img = _hoverImage;
            Image = img;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (!_isEnabled) return;
            _mouseState = ControlState.Hover;
            ShowState();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _mouseState = ControlState.Normal;
            ShowState();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!_isEnabled || e.Button != MouseButtons.Left) return;
            _mouseState = ControlState.Pressed;
            ShowState();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!_isEnabled) return;
            _mouseState = ClientRectangle.Contains(e.Location) ? ControlState.Hover : ControlState.Normal;
            ShowState();
        }

        protected override void OnClick(EventArgs e)
        {
            if (!_isEnabled) return;
            base.OnClick(e);
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            // Without art for the state, hover and press show as a light veil.
            if (Image == null && _mouseState != ControlState.Normal)
            {
                using (SolidBrush veil = new SolidBrush(Color.FromArgb(_mouseState == ControlState.Pressed ? 70 : 40, 255, 255, 255)))
                {
                    g.FillRectangle(veil, ClientRectangle);
                }
            }
            if (!string.IsNullOrEmpty(Text))
            {
                TextRenderer.DrawText(g, Text, Font, ClientRectangle, _isEnabled ? _fontColor : SystemColors.GrayText,
                    MyBaseButton.GetFlags(_textAlign));
            }
        }
    }
}
