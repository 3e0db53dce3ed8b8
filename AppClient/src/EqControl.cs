/*
 * Combines a vertical track bar, three numeric text boxes and a bypass toggle into one editor for
 * an equaliser band, keeping a frequency, a gain and a Q value in step across them. The text boxes
 * show all three values, while the track bar edits only the one chosen by ValueType, held as an
 * integer in hundredths (gain 1.5 becomes 150, frequency 1000 becomes 100000). Edits typed into a
 * box, scrolls and wheel turns on the bar, and public setters all write the private fields and the
 * matching box, and the user-driven paths raise ValueChanged once the stored value really differs.
 * A bypass click always raises ValueChanged, and a mouse-down or focus on any child marks the band
 * as active.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace AppClient
{
    public partial class EqControl : PictureBox
    {
        /// <summary>
        /// Sets the painting styles before the designer builds the children and applies them
        /// afterwards with UpdateStyles; every handler is attached only after InitializeComponent,
        /// because the child controls do not exist until it has run.
        /// </summary>
        public EqControl()
        {
            SetStyle(ControlStyles.UserPaint |
                        ControlStyles.ResizeRedraw |
                        ControlStyles.SupportsTransparentBackColor |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.DoubleBuffer |
                        ControlStyles.OptimizedDoubleBuffer,
                        true);

            InitializeComponent();

            UpdateStyles();

            tBar.Scroll += new EventHandler(tBar_Scroll);
            tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);
            tBar.MouseMove += new MouseEventHandler(tBar_MouseMove);
            tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            btn_Bypass.Click += new EventHandler(btn_Bypass_Click);

            upText_Fc.ValueChanged += new EventHandler(upText_Fc_ValueChanged);
            upText_Gain.ValueChanged += new EventHandler(upText_Gain_ValueChanged);
            upText_Q.ValueChanged += new EventHandler(upText_Q_ValueChanged);
            // Replaces the colour set in the designer with white, the same value as the
            // _valueForeColor default, so Peq can restore it later.
            upText_Fc.ForeColor = Color.White;
            upText_Gain.ForeColor = Color.White;
            upText_Q.ForeColor = Color.White;
            upText_Fc.GotFocus += new EventHandler(upText_GotFocus);
            upText_Gain.GotFocus += new EventHandler(upText_GotFocus);
            upText_Q.GotFocus += new EventHandler(upText_GotFocus);

            // Only the five children that InitializeComponent has already added get this hook; a
            // control added later would not mark the band active when clicked.
            foreach (Control childControl in this.Controls)
            {
                childControl.MouseDown += new MouseEventHandler(c_MouseDown);
            }

            // Replaces the designer's "dB" unit and the one decimal place on Fc; frequency shows
            // whole numbers, which matches its uint storage.
            upText_Gain.Places = 1;
            upText_Gain.Unit = "";
            upText_Fc.Places = 0;
            upText_Fc.Unit = "";
            upText_Q.Places = 2;
            upText_Q.Unit = "";

            tBar.TabStop = false;   // 去处Tab切换

        }

        #region 数值类型
        /// <summary>
        /// 改变类型
        /// </summary>
        public enum ChangeType
        {
            /// <summary>
            /// 增益
            /// </summary>
            Gain = 0,

            /// <summary>
            /// 频率
            /// </summary>
            Fc = 1,

            /// <summary>
            /// Q值
            /// </summary>
            Q = 2
        }

        /// <summary>
        /// Chooses which of the three values the track bar edits; Gain unless changed.
        /// </summary>
        private ChangeType _valuetype = ChangeType.Gain;

        /// <summary>
        /// 值类型
        /// </summary>
        public ChangeType ValueType
        {
            get { return _valuetype; }
            // Rescales the track bar to the chosen value in hundredths: first Maximum, then
            // Minimum, then Value, each taken from that value's text box.
            set
            {
                _valuetype = value;
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        // With the designer limits, gain gives a bar range of -1500 to 1500, and a
                        // gain of 0.2 becomes 20.
                        tBar.Maximum = Convert.ToInt32(upText_Gain.MaxValue * 100);
                        tBar.Minimum = Convert.ToInt32(upText_Gain.MinValue * 100);
                        tBar.Value = Convert.ToInt32(upText_Gain.Value * 100);
                        break;
                    case ChangeType.Fc:
                        // Frequency needs much larger integers: 20 to 22000 becomes 2000 to
                        // 2200000.
                        tBar.Maximum = Convert.ToInt32(upText_Fc.MaxValue * 100);
                        tBar.Minimum = Convert.ToInt32(upText_Fc.MinValue * 100);
                        tBar.Value = Convert.ToInt32(upText_Fc.Value * 100);
                        break;
                    case ChangeType.Q:
                        // Convert.ToInt32 rounds to the nearest integer, so 0.27 * 100, which is
                        // slightly off in float, still becomes 27.
                        tBar.Maximum = Convert.ToInt32(upText_Q.MaxValue * 100);
                        tBar.Minimum = Convert.ToInt32(upText_Q.MinValue * 100);
                        tBar.Value = Convert.ToInt32(upText_Q.Value * 100);
                        break;
                    default: break;
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Cache of the last maximum read or written; the getter refreshes it from the active box.
        /// </summary>
        private float _maxValue = 0f;

        /// <summary>
        /// 最大值
        /// </summary>
        [Description("最大值"), Category("附加属性")]
        public float MaxValue
        {
            get
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        _maxValue = upText_Gain.MaxValue;
                        break;
                    case ChangeType.Fc:
                        _maxValue = upText_Fc.MaxValue;
                        break;
                    case ChangeType.Q:
                        _maxValue = upText_Q.MaxValue;
                        break;
                    default: break;
                }
                return _maxValue;
            }
            // Sets the bar maximum whatever the type, then lowers the stored value to the new
            // limit when it lies above it, and finally pushes limit and value into the active box,
            // so the box never keeps a value above its own maximum.
            set
            {
                _maxValue = value;
                tBar.Maximum = Convert.ToInt32(_maxValue * 100f);
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        if (_gain > _maxValue)
                            _gain = _maxValue;
                        upText_Gain.MaxValue = _maxValue;
                        upText_Gain.Value = _gain;
                        break;
                    case ChangeType.Fc:
                        // Frequency is stored as uint, so the limit is rounded here;
                        // Convert.ToUInt32 throws OverflowException for a limit below zero.
                        if (_fc > _maxValue)
                            _fc = Convert.ToUInt32(_maxValue);
                        upText_Fc.MaxValue = _maxValue;
                        upText_Fc.Value = _fc;
                        break;
                    case ChangeType.Q:
                        if (_q > _maxValue)
                            _q = _maxValue;
                        upText_Q.MaxValue = _maxValue;
                        upText_Q.Value = _q;
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Returned unchanged only when ValueType holds none of the three members; otherwise the
        /// getter overwrites it from the active box.
        /// </summary>
        private float _minValue = -40f;

        /// <summary>
        /// 最小值
        /// </summary>
        [Description("最小值"), Category("附加属性")]
        public float MinValue
        {
            get
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        _minValue = upText_Gain.MinValue;
                        break;
                    case ChangeType.Fc:
                        _minValue = upText_Fc.MinValue;
                        break;
                    case ChangeType.Q:
                        _minValue = upText_Q.MinValue;
                        break;
                    default: break;
                }
                return _minValue;
            }
            set
            {
                // Mirror of MaxValue: a stored value below the new minimum is raised to it before
                // the box receives the limit and the value.
                _minValue = value;
                tBar.Minimum = Convert.ToInt32(_minValue * 100f);
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        if (_gain < _minValue)
                            _gain = _minValue;
                        upText_Gain.MinValue = _minValue;
                        upText_Gain.Value = _gain;
                        break;
                    case ChangeType.Fc:
                        if (_fc < _minValue)
                            _fc = Convert.ToUInt32(_minValue);
                        upText_Fc.MinValue = _minValue;
                        upText_Fc.Value = _fc;
                        break;
                    case ChangeType.Q:
                        if (_q < _minValue)
                            _q = _minValue;
                        upText_Q.MinValue = _minValue;
                        upText_Q.Value = _q;
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Start values equal to the designer's initial box values: 22000, 0 and 0.27.
        /// </summary>
        private UInt32 _fc = 22000;

        private float _gain = 0f;

        private float _q = 0.27f;

        /// <summary>
        /// 增益
        /// </summary>
        [Description("增益"), Category("附加属性")]
        public float Gain
        {
            get { return this._gain; }
            // _gain is written before the box, so if the assignment calls back into
            // upText_Gain_ValueChanged that handler finds no difference and raises no ValueChanged
            // for a programmatic set.
            set
            {
                _gain = value;
                string format = "0.".PadRight(upText_Gain.Places + 2, '0');
                upText_Gain.Value = this._gain;
                if (_valuetype == ChangeType.Gain)
                {
                    // The bar follows only while Gain is the active type; the other values change
                    // just their box.
                    tBar.Value = Convert.ToInt32(this._gain * 100);
                }
            }
        }

        /// <summary>
        /// 频率值
        /// </summary>
        [Description("频率值"), Category("附加属性")]
        public uint Fc
        {
            get { return this._fc; }
            // Same pattern as Gain: field first, then box, then the bar only when frequency is
            // active.
            set
            {
                _fc = value;
                upText_Fc.Value = _fc;
                if (_valuetype == ChangeType.Fc)
                {
                    // The product is computed in uint before conversion, for example 22000 * 100 =
                    // 2200000.
                    tBar.Value = Convert.ToInt32(this._fc * 100);
                }
            }
        }

        /// <summary>
        /// Q值
        /// </summary>
        [Description("Q值"), Category("附加属性")]
        public float Q
        {
            get { return this._q; }
            set
            {
                _q = value;
                string format = "0.".PadRight(upText_Q.Places + 2, '0');
                upText_Q.Value = this._q;
                if (_valuetype == ChangeType.Q)
                {
                    tBar.Value = Convert.ToInt32(this._q * 100);
                }
            }
        }

        /// <summary>
        /// Bypass state as a byte; only the value 1 counts as selected.
        /// </summary>
        private Byte _bypass = 0;

        /// <summary>
        /// 指示当前是否联调模式
        /// </summary>
        [Description("指示当前是否联调模式"), DefaultValue(typeof(bool)), Category("附加属性")]
        public Byte Bypass
        {
            get { return _bypass; }
            set
            {
                _bypass = value;
                // Any value other than 1, such as 2, shows the button unselected.
                this.btn_Bypass.Selected = (_bypass == 1);
            }
        }

        /// <summary>
        /// Last accepted wheel step; the getter returns this field rather than reading the active
        /// box.
        /// </summary>
        private float _mouseWheelIncrement = 0.2f;

        /// <summary>
        /// 鼠标滚轮滚动时的步进值
        /// </summary>
        [Description("鼠标滚轮滚动时的步进值"), Category("附加属性")]
        public float MouseWheelIncrement
        {
            get { return _mouseWheelIncrement; }
            set
            {
                // Zero and negative steps are ignored and leave the field and the boxes as they
                // were.
                if (value <= 0)
                    return;
                _mouseWheelIncrement = value;
                // Only the box of the current type receives the step, so switching ValueType later
                // leaves the other boxes with their own steps, and the wheel handler reads from
                // those boxes.
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        upText_Gain.MouseWheelIncrement = _mouseWheelIncrement;
                        break;
                    case ChangeType.Fc:
                        upText_Fc.MouseWheelIncrement = _mouseWheelIncrement;
                        break;
                    case ChangeType.Q:
                        upText_Q.MouseWheelIncrement = _mouseWheelIncrement;
                        break;
                    default: break;
                }
            }
        }

        private float _leftRightKeyIncrement = 0.2f;

        /// <summary>
        /// 键盘左右键的步进值
        /// </summary>
        [Description("键盘左右键的步进值"), Category("附加属性")]
        public float LeftRightKeyIncrement
        {
            // Like MaxValue, the getter refreshes the cache from the active box before returning
            // it.
            get
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        _leftRightKeyIncrement = upText_Gain.LeftRightKeyIncrement;
                        break;
                    case ChangeType.Fc:
                        _leftRightKeyIncrement = upText_Fc.LeftRightKeyIncrement;
                        break;
                    case ChangeType.Q:
                        _leftRightKeyIncrement = upText_Q.LeftRightKeyIncrement;
                        break;
                    default: break;
                }
                return _leftRightKeyIncrement;
            }
            // Zero and negative steps are dropped, as in MouseWheelIncrement.
            set
            {
                if (value <= 0)
                    return;
                _leftRightKeyIncrement = value;
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        upText_Gain.LeftRightKeyIncrement = _leftRightKeyIncrement;
                        break;
                    case ChangeType.Fc:
                        upText_Fc.LeftRightKeyIncrement = _leftRightKeyIncrement;
                        break;
                    case ChangeType.Q:
                        upText_Q.LeftRightKeyIncrement = _leftRightKeyIncrement;
                        break;
                    default: break;
                }
            }
        }

        private float _upDownKeyIncrement = 0.1f;

        /// <summary>
        /// 键盘上下键的步进值
        /// </summary>
        [Description("键盘上下键的步进值"), Category("附加属性")]
        public float UpDownKeyIncrement
        {
            get
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        _upDownKeyIncrement = upText_Gain.UpDownKeyIncrement;
                        break;
                    case ChangeType.Fc:
                        _upDownKeyIncrement = upText_Fc.UpDownKeyIncrement;
                        break;
                    case ChangeType.Q:
                        _upDownKeyIncrement = upText_Q.UpDownKeyIncrement;
                        break;
                    default: break;
                }
                return _upDownKeyIncrement;
            }
            // Same rules as LeftRightKeyIncrement: non-positive steps ignored, and only the active
            // box is updated.
            set
            {
                if (value <= 0)
                    return;
                _upDownKeyIncrement = value;
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        upText_Gain.UpDownKeyIncrement = _upDownKeyIncrement;
                        break;
                    case ChangeType.Fc:
                        upText_Fc.UpDownKeyIncrement = _upDownKeyIncrement;
                        break;
                    case ChangeType.Q:
                        upText_Q.UpDownKeyIncrement = _upDownKeyIncrement;
                        break;
                    default: break;
                }
            }
        }

        private float _defaultValue = 0f;

        /// <summary>
        /// 双击鼠标时的复位值
        /// </summary>
        [Description("双击鼠标时的复位值"), Category("附加属性")]
        public float DefaultValue
        {
            get { return _defaultValue; }
            // The bar holds hundredths, so a reset value of 1.5 is passed on as 150.
            set { _defaultValue = value; tBar.DefaultValue = Convert.ToInt32(_defaultValue * 100); }
        }

        private bool _peq = true;

        /// <summary>
        /// 是否参量均衡模式
        /// </summary>
        [Description("是否参量均衡模式"), Category("附加属性")]
        public bool Peq
        {
            get { return _peq; }
            set
            {
                // Turning parametric mode off disables the frequency and Q boxes and forces the
                // bar onto gain; turning it back on re-enables them but leaves ValueType at Gain.
                _peq = value;
                upText_Fc.Enabled = _peq;
                upText_Q.Enabled = _peq;
                if (!_peq)
                {
                    ValueType = ChangeType.Gain;
                }
                // Disabled boxes get a light grey at alpha 100 out of 255; enabled ones get the
                // current ValueForeColor.
                upText_Fc.ForeColor = _peq ? _valueForeColor : Color.FromArgb(100, Color.FromArgb(208, 208, 208));
                upText_Q.ForeColor = _peq ? _valueForeColor : Color.FromArgb(100, Color.FromArgb(208, 208, 208));
            }
        }

        private bool _activity = false;

        /// <summary>
        /// 指示控件是否获得焦点
        /// </summary>
        [Description("指示控件是否获得焦点"), Category("附加属性")]
        public bool Activity
        {
            get { return _activity; }
            set
            {
                // Forwards the flag to the bar and repaints only the bar, without its children.
                _activity = value;
                tBar.Activity = _activity;
                this.tBar.Invalidate(false);
            }
        }


        /// <summary>
        /// Label drawn centred at the top of the control by OnPaint; a change repaints the control.
        /// </summary>
        private String _indexText = "";
        public String IndexText
        {
            get { return _indexText; }
            set { _indexText = value; this.Invalidate(false); }
        }

        /// <summary>
        /// Font for IndexText; changing it repaints the control.
        /// </summary>
        private Font _textFont = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        public Font TextFont
        {
            get { return _textFont; }
            set { _textFont = value; this.Invalidate(false); }
        }

        private Color _valueForeColor = Color.White;

        /// <summary>
        /// 值显示的字体颜色
        /// </summary>
        public Color ValueForeColor
        {
            get { return _valueForeColor; }
            // Recolours all three boxes at once, including ones Peq has greyed out.
            set { _valueForeColor = value; upText_Fc.ForeColor = _valueForeColor; upText_Gain.ForeColor = _valueForeColor; upText_Q.ForeColor = _valueForeColor; }
        }

        #endregion

        #region Events and Delegates

        /// <summary>
        /// Bypass按钮事件
        /// </summary>
        [Description("Bypass按钮事件"), Category("附加属性")]
        public event EventHandler BypassButtonClick;

        /// <summary>
        /// Raises this control's Click first, then flips Bypass, so BypassButtonClick and
        /// ValueChanged handlers already see the new state.
        /// </summary>
        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
            // 1 becomes 0 and any other value becomes 1, so a stored 2 turns into 1 on the first
            // click.
            Bypass = (_bypass == 1) ? (Byte)0 : (Byte)1;

            if (BypassButtonClick != null)
            {
                BypassButtonClick(this, e);
            }

            // A bypass click raises ValueChanged even though no number changed.
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Runs when the gain box changes: copies its value into _gain, moves the bar if gain is
        /// active, and raises ValueChanged only if the stored gain differs from before.
        /// </summary>
        private void upText_Gain_ValueChanged(object sender, EventArgs e)
        {
            float oldgain = _gain;
            this._gain = upText_Gain.Value;
            int value = Convert.ToInt32(_gain * 100);

            if (_valuetype == ChangeType.Gain)
            {
                tBar.Value = value;
            }

            // A value already written to _gain by a setter, a scroll or the wheel compares equal
            // here, which keeps one edit from raising ValueChanged twice.
            if (oldgain != _gain)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }

        private void upText_Fc_ValueChanged(object sender, EventArgs e)
        {
            float oldfc = this._fc;
            // The box value is rounded to a whole frequency, so 1000.4 is stored as 1000, and a
            // change that rounds back to the old value raises nothing.
            this._fc = Convert.ToUInt32(upText_Fc.Value);
            int value = Convert.ToInt32(_fc * 100);

            if (_valuetype == ChangeType.Fc)
            {
                tBar.Value = value;
            }

            if (oldfc != _fc)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }

        private void upText_Q_ValueChanged(object sender, EventArgs e)
        {
            float oldq = this._q;
            this._q = upText_Q.Value;
            int value = Convert.ToInt32(_q * 100);

            if (_valuetype == ChangeType.Q)
            {
                tBar.Value = value;
            }

            if (oldq != _q)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }

        /// <summary>
        /// 控件的Value值改变时触发
        /// </summary>
        [Description("控件的Value值改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// Converts the bar position from hundredths back into the active value, rounded to that
        /// box's decimal places, writes it to the field and the box, and raises ValueChanged only
        /// if the box held a different value.
        /// </summary>
        private void tBar_Scroll(object sender, EventArgs e)
        {
            string format = "0.0";
            float oldvalue = 0f;
            switch (_valuetype)
            {
                case ChangeType.Gain:
                    format = "0.".PadRight(upText_Gain.Places + 2, '0');
                    // With one decimal place the format is "0.0", so a position of 157 becomes
                    // 1.57, then the text 1.6, then 1.6 again; parse and format both use the
                    // current culture, so they agree.
                    this._gain = float.Parse(((float)tBar.Value / 100f).ToString(format));
                    oldvalue = upText_Gain.Value;
                    // The field is updated before the box, so a callback from the box into
                    // upText_Gain_ValueChanged sees no change.
                    upText_Gain.Value = _gain;

                    if (oldvalue != _gain)
                    {
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, e);
                        }
                    }
                    break;
                case ChangeType.Fc:
                    // Frequency skips formatting and rounds straight to a whole number: 2000060 /
                    // 100 = 20000.6 gives 20001.
                    this._fc = Convert.ToUInt32(((float)tBar.Value / 100f));
                    oldvalue = upText_Fc.Value;
                    upText_Fc.Value = _fc;

                    if (oldvalue != _fc)
                    {
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, e);
                        }
                    }
                    break;
                case ChangeType.Q:
                    format = "0.".PadRight(upText_Q.Places + 2, '0');
                    this._q = float.Parse(((float)tBar.Value / 100f).ToString(format));
                    oldvalue = upText_Q.Value;
                    upText_Q.Value = _q;

                    if (oldvalue != _q)
                    {
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, e);
                        }
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// 点击TrackBar上的画片松开鼠标时触发
        /// </summary>
        [Description("点击TrackBar上的画片松开鼠标时触发"), Category("附加属性")]
        public event MouseEventHandler BarMouseUp;

        /// <summary>
        /// Passes the bar's mouse-up on with this control as sender; the coordinates stay relative
        /// to the bar.
        /// </summary>
        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null)
                BarMouseUp(this, e);
        }

        /// <summary>
        /// 在TrackBar的滑片上滑动鼠标时触发
        /// </summary>
        [Description("在TrackBar的滑片上滑动鼠标时触发"), Category("附加属性")]
        public event MouseEventHandler BarMouseMove;

        /// <summary>
        /// Forwards mouse moves from the bar in the same way as BarMouseUp.
        /// </summary>
        private void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (BarMouseMove != null)
                BarMouseMove(this, e);
        }

        /// <summary>
        /// Moves the bar by the active box's wheel step, converted to hundredths, in the direction
        /// of the wheel, clamps it to the bar's range, then updates the field, box and ValueChanged
        /// exactly as tBar_Scroll does.
        /// </summary>
        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            int value = tBar.Value;
            // A Delta of zero falls into the else branch and steps downwards.
            if (e.Delta > 0)
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        // A gain step of 0.2 adds 20; from 1490 that gives 1510, which the clamp
                        // below cuts to 1500.
                        value += Convert.ToInt32(upText_Gain.MouseWheelIncrement * 100);
                        break;
                    case ChangeType.Fc:
                        value += Convert.ToInt32(upText_Fc.MouseWheelIncrement * 100);
                        break;
                    case ChangeType.Q:
                        value += Convert.ToInt32(upText_Q.MouseWheelIncrement * 100);
                        break;
                    default: break;
                }

                if (value > tBar.Maximum)
                {
                    value = tBar.Maximum;
                }
            }
            else
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        value -= Convert.ToInt32(upText_Gain.MouseWheelIncrement * 100);
                        break;
                    case ChangeType.Fc:
                        value -= Convert.ToInt32(upText_Fc.MouseWheelIncrement * 100);
                        break;
                    case ChangeType.Q:
                        value -= Convert.ToInt32(upText_Q.MouseWheelIncrement * 100);
                        break;
                    default: break;
                }

                if (value < tBar.Minimum)
                {
                    value = tBar.Minimum;
                }
            }
            // The bar is set before conversion so the value read back below is the clamped one.
            tBar.Value = value;
            float oldvalue = 0f;
            string format = "0.0";
            switch (_valuetype)
            {
                case ChangeType.Gain:
                    format = "0.".PadRight(upText_Gain.Places + 2, '0');
                    this._gain = float.Parse(((float)tBar.Value / 100f).ToString(format));
                    oldvalue = upText_Gain.Value;
                    upText_Gain.Value = _gain;

                    if (oldvalue != _gain)
                    {
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, e);
                        }
                    }
                    break;
                case ChangeType.Fc:
                    this._fc = Convert.ToUInt32(((float)tBar.Value / 100f));
                    oldvalue = upText_Fc.Value;
                    upText_Fc.Value = _fc;

                    if (oldvalue != _fc)
                    {
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, e);
                        }
                    }
                    break;
                case ChangeType.Q:
                    format = "0.".PadRight(upText_Q.Places + 2, '0');
                    this._q = float.Parse(((float)tBar.Value / 100f).ToString(format));
                    oldvalue = upText_Q.Value;
                    upText_Q.Value = _q;

                    if (oldvalue != _q)
                    {
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, e);
                        }
                    }
                    break;
                default: break;
            }

        }

        /// <summary>
        /// Draws IndexText in ForeColor, centred horizontally and one pixel from the top, over
        /// whatever the base PictureBox paints.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            SizeF size = g.MeasureString(_indexText, _textFont);
            // For a width of 28 and a text 14 wide the left edge is (28 - 14) / 2 = 7.
            RectangleF rec = new RectangleF(((float)Width - (float)size.Width) / 2, 1, size.Width, size.Height);
            Color fcolor = this.ForeColor;
            g.DrawString(_indexText, _textFont, new SolidBrush(fcolor), rec);
        }

        #endregion

        /// <summary>
        /// Shared mouse-down handler for all children: marks the band active, then raises this
        /// control's MouseDown with the child's arguments, so X and Y are in the child's
        /// coordinates.
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            Activity = true;
            base.OnMouseDown(e);
        }



        /// <summary>
        /// Raises GotFocus for this control only when a box gains focus while the band is inactive;
        /// within this file Activity is only ever set to true, so clearing it is left to users of
        /// the public setter.
        /// </summary>
        private void upText_GotFocus(object sender, EventArgs e)
        {
            if (this._activity == true)
                return;
            Activity = true;
            this.OnGotFocus(e);
        }

    }
}
