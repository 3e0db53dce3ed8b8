using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// A number field: shows Value with Places decimals and Unit, takes typed values (Enter or
    /// leaving the field), arrow keys, the mouse wheel and optional up/down buttons. Values are
    /// kept within MinValue..MaxValue. ValueChanged is raised only for the user's changes, not
    /// when Value is set in code.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class UpDownText : UserControl
    {
        /// <summary>
        /// Width of the up/down buttons at the right edge.
        /// </summary>
        private const int ButtonWidth = 12;

        private TextBox txt;

        private float _value = 0f;
        private float _maxValue = 100f;
        private float _minValue = 0f;
        private int _places = 1;
        private string _unit = "";
        private float _buttonIncrement = 1f;
        private float _mouseWheelIncrement = 1f;
        private float _upDownKeyIncrement = 1f;
        private float _leftRightKeyIncrement = 1f;
        private bool _showUpDown = true;
        private bool _showBorder = true;
        private bool _showDownButton = false;
        private bool _drawImage = false;
        private Image _upImage;
        private Image _downImage;
        private Image _textImage;

        public UpDownText()
        {
            SetStyle(ControlStyles.ResizeRedraw |
                        ControlStyles.SupportsTransparentBackColor |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.OptimizedDoubleBuffer,
                        true);
            txt = new TextBox();
            txt.BorderStyle = BorderStyle.None;
            txt.TextAlign = HorizontalAlignment.Center;
            Controls.Add(txt);
            txt.KeyDown += new KeyEventHandler(txt_KeyDown);
            txt.Leave += new EventHandler(txt_Leave);
            txt.MouseWheel += new MouseEventHandler(txt_MouseWheel);
            // Focus and presses on the inner box count as the field's own.
            txt.GotFocus += new EventHandler(txt_GotFocus);
            txt.MouseDown += new MouseEventHandler(txt_MouseDown);
            ShowText();
        }

        #region Properties

        /// <summary>
        /// 当前值
        /// </summary>
        [Description("当前值"), Category("附加属性")]
        public float Value
        {
            get { return _value; }
            set { _value = Limit(value); ShowText(); }
        }

        [Description("最大值"), Category("附加属性")]
        public float MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        [Description("最小值"), Category("附加属性")]
        public float MinValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }

        /// <summary>
        /// 小数位数
        /// </summary>
        [Description("小数位数"), Category("附加属性")]
        public int Places
        {
            get { return _places; }
            set { _places = value; ShowText(); }
        }

        /// <summary>
        /// 单位, shown after the number.
        /// </summary>
        [Description("单位"), Category("附加属性")]
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; ShowText(); }
        }

        [Description("按钮的步进值"), Category("附加属性")]
        public float ButtonIncrement
        {
            get { return _buttonIncrement; }
            set { _buttonIncrement = value; }
        }

        [Description("鼠标滚轮滚动时的步进值"), Category("附加属性")]
        public float MouseWheelIncrement
        {
            get { return _mouseWheelIncrement; }
            set { _mouseWheelIncrement = value; }
        }

        [Description("键盘上下键的步进值"), Category("附加属性")]
        public float UpDownKeyIncrement
        {
            get { return _upDownKeyIncrement; }
            set { _upDownKeyIncrement = value; }
        }

        [Description("键盘左右键的步进值"), Category("附加属性")]
        public float LeftRightKeyIncrement
        {
            get { return _leftRightKeyIncrement; }
            set { _leftRightKeyIncrement = value; }
        }

        /// <summary>
        /// 是否显示上下按钮
        /// </summary>
        [Description("是否显示上下按钮"), Category("附加属性")]
        public bool ShowUpDown
        {
            get { return _showUpDown; }
            set { _showUpDown = value; LayoutText(); Invalidate(); }
        }

        [Description("是否显示边框"), Category("附加属性")]
        public bool ShowBorder
        {
            get { return _showBorder; }
            set { _showBorder = value; LayoutText(); Invalidate(); }
        }

        /// <summary>
        /// Kept for the designer; every form sets it false and the field has no drop-down part.
        /// </summary>
        [Description("是否显示下拉按钮"), Category("附加属性")]
        public bool ShowDownButton
        {
            get { return _showDownButton; }
            set { _showDownButton = value; }
        }

        /// <summary>
        /// 是否用图片绘制: TextImage behind the field, UpImage and DownImage for the buttons.
        /// Without an image the plain drawing is used.
        /// </summary>
        [Description("是否用图片绘制"), Category("附加属性")]
        public bool DrawImage
        {
            get { return _drawImage; }
            set { _drawImage = value; Invalidate(); }
        }

        public Image UpImage
        {
            get { return _upImage; }
            set { _upImage = value; Invalidate(); }
        }

        public Image DownImage
        {
            get { return _downImage; }
            set { _downImage = value; Invalidate(); }
        }

        public Image TextImage
        {
            get { return _textImage; }
            set { _textImage = value; Invalidate(); }
        }

        public string[] Lines
        {
            get { return txt.Lines; }
            set { txt.Lines = value; }
        }

        public bool ReadOnly
        {
            get { return txt.ReadOnly; }
            set { txt.ReadOnly = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return txt.TextAlign; }
            set { txt.TextAlign = value; }
        }

        #endregion

        /// <summary>
        /// 控件的Value值被用户改变时触发
        /// </summary>
        [Description("控件的Value值改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged;

        private float Limit(float v)
        {
            if (v > _maxValue) v = _maxValue;
            if (v < _minValue) v = _minValue;
            return v;
        }

        private void ShowText()
        {
            txt.Text = _value.ToString("F" + _places) + _unit;
        }

        /// <summary>
        /// Applies a value the user gave: rounded to Places, limited, shown, and reported when it
        /// differs from the old one.
        /// </summary>
        private void SetUserValue(float v)
        {
            v = Limit((float)Math.Round(v, _places));
            bool changed = v != _value;
            _value = v;
            ShowText();
            if (changed && ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Takes the typed text, if the user edited it; the unit may be left in or out. Text that
        /// is no number brings back the current value.
        /// </summary>
        private void Commit()
        {
            if (!txt.Modified) return;
            string s = txt.Text;
            if (_unit != "") s = s.Replace(_unit, "");
            float v;
            if (float.TryParse(s.Trim(), out v))
                SetUserValue(v);
            else
                ShowText();
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    Commit();
                    break;
                case Keys.Up:
                    SetUserValue(_value + _upDownKeyIncrement);
                    break;
                case Keys.Down:
                    SetUserValue(_value - _upDownKeyIncrement);
                    break;
                case Keys.Right:
                    SetUserValue(_value + _leftRightKeyIncrement);
                    break;
                case Keys.Left:
                    SetUserValue(_value - _leftRightKeyIncrement);
                    break;
                default:
                    return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            Commit();
        }

        private void txt_MouseWheel(object sender, MouseEventArgs e)
        {
            // Handled keeps the wheel from also scrolling the panels around the field.
            HandledMouseEventArgs h = e as HandledMouseEventArgs;
            if (h != null) h.Handled = true;
            SetUserValue(_value + (e.Delta > 0 ? _mouseWheelIncrement : -_mouseWheelIncrement));
        }

        private void txt_GotFocus(object sender, EventArgs e)
        {
            OnGotFocus(e);
        }

        private void txt_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        private Rectangle UpRect
        {
            get { return new Rectangle(Width - ButtonWidth, 0, ButtonWidth, Height / 2); }
        }

        private Rectangle DownRect
        {
            get { return new Rectangle(Width - ButtonWidth, Height / 2, ButtonWidth, Height - Height / 2); }
        }

        /// <summary>
        /// The inner box fills the field less the border and the buttons, centred vertically.
        /// </summary>
        private void LayoutText()
        {
            int b = _showBorder ? 2 : 0;
            txt.Left = b;
            txt.Width = Math.Max(1, Width - 2 * b - (_showUpDown ? ButtonWidth : 0));
            txt.Top = Math.Max(0, (Height - txt.Height) / 2);
        }

        // A TextBox keeps its own window colours, so the field's colours are passed on.
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            txt.BackColor = BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            txt.ForeColor = ForeColor;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutText();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!_showUpDown || !Enabled) return;
            if (UpRect.Contains(e.Location))
                SetUserValue(_value + _buttonIncrement);
            else if (DownRect.Contains(e.Location))
                SetUserValue(_value - _buttonIncrement);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (_drawImage && _textImage != null)
                g.DrawImage(_textImage, ClientRectangle);
            if (_showUpDown)
            {
                DrawButton(g, UpRect, _upImage, true);
                DrawButton(g, DownRect, _downImage, false);
            }
            if (_showBorder)
            {
                using (Pen p = new Pen(ForeColor))
                    g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }
        }

        /// <summary>
        /// Draws one button: its image when DrawImage is on and the image is set, otherwise a
        /// small triangle in ForeColor (grey while disabled).
        /// </summary>
        private void DrawButton(Graphics g, Rectangle r, Image img, bool up)
        {
            if (_drawImage && img != null)
            {
                g.DrawImage(img, r);
                return;
            }
            int cx = r.Left + r.Width / 2;
            int cy = r.Top + r.Height / 2;
            Point[] tri = up
                ? new Point[] { new Point(cx - 3, cy + 2), new Point(cx + 3, cy + 2), new Point(cx, cy - 2) }
                : new Point[] { new Point(cx - 3, cy - 2), new Point(cx + 3, cy - 2), new Point(cx, cy + 2) };
            using (SolidBrush b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                g.FillPolygon(b, tri);
        }
    }
}
