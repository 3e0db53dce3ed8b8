/*
 * Implements a Windows Forms slider that holds an integer Value kept within Minimum and Maximum,
 * draws a rounded track with a gradient fill up to the tracker, and draws the tracker as a pill
 * shape or a per-state image. Property setters store and clamp their input, resize the control
 * through FitSize when AutoSize is on, and call Invalidate so OnPaint lays the control out again.
 * OnPaint stacks optional text and tick bands around the tracker band and stores the tracker's
 * bounds in _trackerRect. The mouse handlers hit-test against that stored rectangle, so they
 * depend on at least one paint having run. While the tracker is dragged, pointer movement in
 * pixels is turned into whole value steps, and ValueChanged and Scroll are raised as the value
 * moves.
 */
using System;
using System.Diagnostics ;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace AppControl
{	
    /// <summary>
    /// The Designer attribute attaches TrackBarDesigner for design-time behaviour, and
    /// DefaultProperty and DefaultEvent choose which member the designer selects first.
    /// </summary>
    [ToolboxBitmap(typeof(MyNewTrackBar), "Editors.MyNewTrackBar.MyNewTrackBar.bmp")]
    [Description("MyNewTrackBar represents an advanced track bar that is very better than the standard trackbar.")]
    [Designer(typeof(TrackBarDesigner))]
    [DefaultProperty("Maximum")]
    [DefaultEvent("ValueChanged")]

    public class MyNewTrackBar : Control
    {
        #region 按钮的图片

        /// <summary>
        /// Tracker images for each state. When TrackerImage is true, DrawTracker chooses among
        /// _activityImage, _normalImage and _enableImage according to Enabled and _activity.
        /// </summary>
        private Image _activityImage;

        private Image _pressedImage;

        private Image _normalImage;

        private Image _hoverImage;

        private Image _enableImage;

        #endregion

        /// <summary>
        /// Pointer anchor for a drag. OnMouseDown sets it to the press point, and OnMouseMove moves
        /// it forward by the pixel width of each whole value step taken, so any leftover distance
        /// smaller than one step carries over to the next move.
        /// </summary>
        private PointF Pstart;

        #region ValueChanged event

        /// <summary>
        /// Raised through OnValueChanged, which passes the new integer value rather than an
        /// EventArgs.
        /// </summary>
        public event ValueChangedHandler ValueChanged;

        #endregion

        #region Scroll event

        /// <summary>
        /// Raised through OnScroll while the tracker is dragged and when a double-click restores
        /// DefaultValue; it is not raised when Value is assigned in code.
        /// </summary>
        public event System.EventHandler Scroll;

        #endregion

        /// <summary>
        /// 鼠标单击或方向键移动Tracker时，tracker将发生跳转，位置为_largeChange和_smallChange
        /// </summary>
        private int _value = 0;

        /// <summary>
        /// Target for a double-click on the tracker when DoubleClickDefault is set. It is applied
        /// only if it lies within Minimum..Maximum at the time of the click.
        /// </summary>
        private int _defaultValue = 0;

        /// <summary>
        /// The Minimum, Maximum and SetRange setters move the other bound when needed, so _minimum
        /// &lt;= _maximum holds after each of them.
        /// </summary>
        private int _minimum = 0;

        private int _maximum = 10;

        /// <summary>
        /// Both the LargeChange and SmallChange setters raise values below 1 to 1.
        /// </summary>
        private int _largeChange = 2;

        private int _smallChange = 1;

        private Orientation _orientation = Orientation.Horizontal;

        private MACBorderStyle _borderStyle = MACBorderStyle.None;

        private Color _borderColor = SystemColors.ActiveBorder;

        //刻度属性
        private Size _trackerSize = new Size(10, 20);

        /// <summary>
        /// Horizontal inset of drawRect from the client area. The tracker can travel only inside
        /// it, so value Minimum sits _indentWidth pixels from the left edge.
        /// </summary>
        private int _indentWidth = 6;

        private int _indentHeight = 6;

        /// <summary>
        /// Sets both the length of the small tick marks and the height of each tick band reserved
        /// in FitSize and OnPaint. The constructor replaces this initial 8 with 4.
        /// </summary>
        private int _smallTickWidth = 8;

        /// <summary>
        /// Number of value units between major ticks. DrawTickLine draws small ticks every
        /// _smallTickFrequency units inside each major interval.
        /// </summary>
        private int _tickFrequency = 1;

        private int _smallTickFrequency = 1;

        /// <summary>
        /// Divisor applied to tick label text in DrawTickTextLine using integer division, so the
        /// value 250 with a multiple of 10 is printed as 25.
        /// </summary>
        private int _tickMultiple = 1;

        private Color _tickColor = Color.Black;

        /// <summary>
        /// _tickStyle reserves tick-mark bands and _textTickStyle reserves label bands above and/or
        /// below the tracker (or left and/or right when vertical). None reserves no band.
        /// </summary>
        private TickStyle _tickStyle = TickStyle.None;

        private TickStyle _textTickStyle = TickStyle.None;

        private Color _trackBarColor = Color.SkyBlue;

        /// <summary>
        /// Thickness of the track across its axis. The TrackLineHeight setter keeps it between 1
        /// and the tracker height.
        /// </summary>
        private int _trackLineHeight = 4;

        private Color _trackLineColor = SystemColors.Control;

        private Color _trackBorder = Color.FromArgb(109, 109, 109);

        /// <summary>
        /// Inner track outline, drawn 1 px inside the outer border with alpha 200.
        /// </summary>
        private Color _trackInnerBorder = Color.FromArgb(200, 250, 250, 250);

        private Color _trackerColor = SystemColors.Control;

        /// <summary>
        /// Tracker bounds from the most recent paint. OnPaint recomputes it each time,
        /// DrawTrackLine reads it to size the fill, and the mouse handlers use it for hit tests.
        /// </summary>
        public RectangleF _trackerRect = RectangleF.Empty;

        /// <summary>
        /// When true, OnSizeChanged and the layout setters force the cross-axis size to FitSize, so
        /// only the length along the track can be set freely.
        /// </summary>
        private bool _autoSize = true;

        private bool _trackerImage = false;

        /// <summary>
        /// True only between a left press that lands on the tracker and the next mouse-up.
        /// OnMouseMove converts movement into value changes only while it is set.
        /// </summary>
        private bool leftButtonDown = false;

        /// <summary>
        /// Selects what a double-click on the tracker does: restore DefaultValue when true, or
        /// raise TrackerDoubleClick when false.
        /// </summary>
        private bool _doubleClickDefault = false;

        /// <summary>
        /// Mirrors keyboard focus. It is set by OnGotFocus and OnLostFocus and can also be set
        /// through Activity, and it picks ActivityImage and the Focused mouse state.
        /// </summary>
        private bool _activity = false;

        private bool _hideTrackLine = false;

        /// <summary>
        /// Visual state that the mouse and focus handlers keep up to date: Pressed on the tracker,
        /// Hover after release over it, otherwise Focused or Normal depending on _activity.
        /// </summary>
        private ControlState _mouseState = ControlState.Normal;

        /// <summary>
        /// Replaces several field initial values with the control's own look (for example tracker
        /// 16x16 and tick width 4), then sizes the height to match them.
        /// </summary>
        public MyNewTrackBar()
        {
            // Double buffering with AllPaintingInWmPaint avoids flicker on frequent repaints while
            // dragging, and ResizeRedraw repaints on every resize because all positions scale with
            // the client size.
            SetStyle(
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);

            //Default font
            Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            //Default ForeColor is looks like char on the watching screen.
            ForeColor = Color.FromArgb(123, 125, 123);

            //Default backColor is looks like the watching screen.
            BackColor = Color.Transparent;

            // 用来画 tick(刻度) 在轨道下部的颜色

            _tickColor = Color.FromArgb(148, 146, 148);

            // 用来画 tick(刻度) 横着的宽度

            _smallTickWidth = 4;

            // 推子颜色

            _trackerColor = Color.FromArgb(24, 130, 198);

            //Default slider size looks like a button.

            _trackerSize = new Size(16, 16);

            // _indentWidth = 控件左到值为0的位置/控件有到value为Maximum位置
            _indentWidth = 6;

            // _indentHeight = 控件底部到value等于Minimum的位置/控件顶部到value等于Maximum的位置
            _indentHeight = 6;

            _trackLineColor = Color.FromArgb(90, 93, 90);

            _borderStyle = MACBorderStyle.None;

            _borderColor = SystemColors.ActiveBorder;

            this._autoSize = true;

            // Runs last so FitSize sees the final indents and tracker size. With the default None
            // tick styles it gives 6 + 16 + 6 = 28 pixels.
            Height = FitSize.Height;
        }

        /// <summary>
        /// Restores the fitted cross-axis size after any resize when AutoSize is on. Setting Height
        /// or Width raises this handler again, but the second pass computes the same size, so it
        /// settles.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Only the cross-axis dimension is forced: height for a horizontal bar, width for a
            // vertical one. The length along the track stays as set.
            if (_autoSize)
            {
                if (_orientation == Orientation.Horizontal)
                {
                    Height = FitSize.Height;
                }
                else
                {
                    Width = FitSize.Width;
                }
            }
        }

        #region 按钮的属性

        /// <summary>
        /// 修改ActivityImage时重绘。
        /// </summary>
       [Category("附加属性"), Description("控件获得焦点时滑块的图片")]
        public Image ActivityImage
        {
            // The image setters only store the image and repaint. They do not copy or dispose it,
            // so the caller keeps ownership of the Image.
            get
            {
                return this._activityImage;
            }

            set
            {
                _activityImage = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 修改pressedImage时重绘。
        /// </summary>
        [Category("附加属性"), Description("鼠标在滑块上按下左键时滑块的图片")]
        public Image pressedImage
        {
            get
            {
                return this._pressedImage;
            }

            set
            {
                this._pressedImage = value;
                Invalidate(false);
            }
        }

       [Category("附加属性"), Description("滑块正常时的图片")]
        public Image NormalImage
        {
            get
            {
                return this._normalImage;
            }

            set
            {
                this._normalImage = value;
                Invalidate(false);
            }
        }

       [Category("附加属性"), Description("鼠标进入滑块时的图片")]
        public Image HoverImage
        {
            get
            {
                return this._hoverImage;
            }

            set
            {
                this._hoverImage = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 修改EnableImage时重绘。
        /// </summary>
        [Category("附加属性"), Description("控件不可用时滑块的图片")]
        public Image EnableImage
        {
            get
            {
                return this._enableImage;
            }

            set
            {
                this._enableImage = value;
                Invalidate(false);
            }
        }

        #endregion

        #region 轨道的属性

        /// <summary>
        /// 修改TrackBarColor时重绘。
        /// </summary>
        [Category("附加属性"), Description("推子滑块滑过的轨道颜色")]
        public Color TrackBarColor
        {
            // Used as the nearly opaque end of the gradient that fills the track from its start up
            // to the tracker.
            get { return _trackBarColor; }
            set
            {
                _trackBarColor = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 设置轨道外框的颜色，修改此值时会重绘。
        /// </summary>
        [Category("附加属性"), Description("轨道外框颜色")]
        public Color TrackBorder
        {
            get { return _trackBorder; }
            set
            {
                _trackBorder = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 设置轨道内框的颜色，修改此值时会重绘。
        /// </summary>
        [Category("附加属性"), Description("轨道内框颜色")]
        public Color TrackInnerBorder
        {
            get { return _trackInnerBorder; }
            set
            {
                _trackInnerBorder = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// Switches DrawTracker between image drawing and the pill shape. Turn it on only after
        /// setting the images for the states that will be shown.
        /// </summary>
        [Description("指示滑块是否画图片")]
        [Category("附加属性")]
        public bool TrackerImage
        {
            get { return _trackerImage; }
            set
            {
                _trackerImage = value;
                Invalidate(false);
            }
        }

        #endregion

        #region 基类属性

        /// <summary>
        /// Gets or sets the auto size mode.
        /// </summary>
        [Category("附加属性"), Description("自动大小"), DefaultValue(true)]
        public override bool AutoSize
        {
            get { return _autoSize; }
            // Turning AutoSize on immediately resizes to FitSize. Turning it off leaves the
            // current size as it is.
            set
            {
                if (_autoSize != value)
                {
                    _autoSize = value;

                    if (_autoSize) Size = FitSize;
                }
            }
        }

        [Category("附加属性"), Description("为响应鼠标单击或Page Up,Page Down而移动的位置数"), DefaultValue(2)]
        public int LargeChange
        {
            get { return _largeChange; }
            set
            {
                _largeChange = value;
                if (_largeChange < 1) _largeChange = 1;
            }
        }

        [Category("附加属性"), Description("滑块为响应键盘输入（箭头键）而移动的位置数"), DefaultValue(1)]
        public int SmallChange
        {
            get { return _smallChange; }
            set
            {
                _smallChange = value;
                if (_smallChange < 1) _smallChange = 1;
            }
        }

        /// <summary>
        /// 设置轨道高度，修改此值时会重绘。
        /// </summary>
        [Category("附加属性"), Description("轨道高度"), DefaultValue(4)]
        public int TrackLineHeight
        {
            get { return _trackLineHeight; }
            set
            {
                if (_trackLineHeight != value)
                {
                    _trackLineHeight = value;
                    
                    // Clamped first to at least 1, then to the current tracker height. For
                    // example, 30 with a 16 px tracker becomes 16. A later TrackerSize change does
                    // not clamp it again.
                    if (_trackLineHeight < 1) _trackLineHeight = 1;
                    if (_trackLineHeight > _trackerSize.Height) _trackLineHeight = _trackerSize.Height;

                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 设置刻度颜色，修改此值时会重绘。
        /// </summary>
        [Category("附加属性"), Description("刻度颜色"), DefaultValue(1)]
        public Color TickColor
        {
            get { return _tickColor; }
            set
            {
                if (_tickColor != value)
                {
                    _tickColor = value;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// tickFrequency = 5时，在 minimum 到 maximum 区间上：
        /// _indentWidth ||_indentWidth
        /// 两大刻度线之间  有 5 垂直比例线
        /// 两小刻度线之间有 1 垂直比例线
        /// </summary>
        [Category("附加属性"), Description("最大刻度线间的位置数"), DefaultValue(1)]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set
            {
                if (_tickFrequency != value)
                {
                    _tickFrequency = value;
                    // Clamped to at least 1 because the tick helpers divide the value range by
                    // this number.
                    if (_tickFrequency < 1) _tickFrequency = 1;
                    Invalidate(false);
                }
            }
        }

        [Category("附加属性"), Description("刻度文本值缩小倍数"), DefaultValue(1)]
        public int TickMultiple
        {
            get { return _tickMultiple; }
            set
            {
                // Not clamped or checked. The value is only stored and the control repainted.
                _tickMultiple = value;
                Invalidate(false);
            }
        }

        [Category("附加属性"), Description("最小刻度线间的位置数"), DefaultValue(1)]
        public int SmallTickFrequency
        {
            get { return _smallTickFrequency; }
            set
            {
                if (_smallTickFrequency != value)
                {
                    _smallTickFrequency = value;
                    // Raised to at least 1. DrawTickLine computes TickFrequency /
                    // SmallTickFrequency - 1 small ticks per interval with integer division, so 5
                    // and 1 give 4 small ticks and 5 and 3 give 0.
                    if (_smallTickFrequency < 1) _smallTickFrequency = 1;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 小刻度的 宽/高
        /// </summary>
        [Category("附加属性"), Description("大刻度宽/高度"), DefaultValue(6)]
        public int SmallTickWidth
        {
            get { return _smallTickWidth; }
            set
            {
                if (_smallTickWidth != value)
                {
                    _smallTickWidth = value;
                    if (_smallTickWidth < 1) _smallTickWidth = 1;
                    // Changes the height of the tick bands, so with AutoSize on the control is
                    // resized to fit.
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// _indentHeight controles:
        /// 1.控件底部到value等于Minimum的位置
        /// 2.控件顶部到value等于Maximum的位置
        /// </summary>
        [Category("附加属性"), Description("缩进高度"), DefaultValue(2)]
        public int IndentHeight
        {
            get { return _indentHeight; }
            set
            {
                if (_indentHeight != value)
                {
                    _indentHeight = value;
                    // Indents below 0 become 0. Both indents feed FitSize and the drag scaling in
                    // OnMouseMove, so the control resizes and repaints.
                    if (_indentHeight < 0) _indentHeight = 0;
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }
            }
        }

        [Category("附加属性"), Description("缩进宽度"), DefaultValue(6)]
        public int IndentWidth
        {
            get { return _indentWidth; }
            set
            {
                if (_indentWidth != value)
                {
                    _indentWidth = value;
                    if (_indentWidth < 0) _indentWidth = 0;
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }
            }
        }

        [Category("附加属性"), Description("滑块大小")]
        public Size TrackerSize
        {
            get { return _trackerSize; }
            set
            {
                if (_trackerSize != value)
                {
                    // The tracker size is stored in horizontal terms. For a vertical bar, OnPaint
                    // swaps its width and height, so Height sets the tracker's thickness across
                    // the track in both orientations.
                    _trackerSize = value;
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }

            }
        }

        [Category("附加属性"), Description("刻度文本样式"), DefaultValue(System.Windows.Forms.TickStyle.None)]
        public TickStyle TextTickStyle
        {
            get { return _textTickStyle; }
            set
            {
                if (_textTickStyle != value)
                {
                    _textTickStyle = value;
                    // Label bands add the measured height of the Maximum text to FitSize, so
                    // changing the style resizes the control when AutoSize is on.
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }

            }
        }

        [Category("附加属性"), Description("刻度样式"), DefaultValue(System.Windows.Forms.TickStyle.None)]
        public TickStyle TickStyle
        {
            get { return _tickStyle; }
            set
            {
                if (_tickStyle != value)
                {
                    _tickStyle = value;
                    // Each tick band adds _smallTickWidth + 1 pixels to the fitted size.
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }

            }
        }

        [Category("附加属性"), Description("滑块推子颜色")]
        public Color TrackerColor
        {
            get { return _trackerColor; }
            set
            {
                if (_trackerColor != value)
                {
                    _trackerColor = value;
                    Invalidate(false);
                }
            }
        }

        [Category("附加属性"), Description("控件的值")]
        public int Value
        {
            get { return _value; }
            set
            {
                // The comparison uses the raw input before clamping. Assigning 15 while already at
                // Maximum 10 therefore still clamps to 10 and raises ValueChanged with 10.
                if (_value != value)
                {
                    if (value < _minimum) _value = _minimum;
                    else if (value > _maximum) _value = _maximum;
                    else _value = value;

                    // ValueChanged is raised before the repaint request, so handlers see the new
                    // Value while the screen still shows the old position.
                    OnValueChanged(_value);
                    Invalidate(false);
                }
            }
        }

        [Category("附加属性"), Description("双击鼠标时，控件返回的默认值")]
        public int DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        [Category("附加属性"), Description("双击鼠标时，控件是否可以返回默认值")]
        public bool DoubleClickDefault
        {
            get { return _doubleClickDefault; }
            set { _doubleClickDefault = value; }
        }

        [Category("附加属性"), Description("最小值")]
        public int Minimum
        {
            get { return _minimum; }
            set
            {
                // Moves Maximum up and Value up as needed but raises no ValueChanged when Value is
                // moved this way. For example, Minimum = 20 with Maximum 10 and Value 5 leaves all
                // three at 20.
                _minimum = value;

                if (_minimum > _maximum) _maximum = _minimum;
                if (_minimum > _value) _value = _minimum;
                if (_autoSize) Size = FitSize;
                Invalidate(false);
            }
        }

        [Category("附加属性"), Description("最大值")]
        public int Maximum
        {
            get { return _maximum; }
            set
            {
                // Mirrors Minimum: Value and Minimum move down silently. Maximum = -3 with Minimum
                // 0 and Value 4 leaves all three at -3.
                _maximum = value;

                if (_maximum < _value) _value = _maximum;
                if (_maximum < _minimum) _minimum = _maximum;
                if (_autoSize) Size = FitSize;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 修改orientation时重绘。
        /// </summary>
        [Category("附加属性"), Description("控件的方向"), DefaultValue(Orientation.Horizontal)]
        public Orientation Orientation
        {
            get { return _orientation; }
            set
            {
                if (value != _orientation)
                {
                    // The orientation is stored before the swap so the SizeChanged raised by each
                    // assignment fits the new axis. For example, a horizontal 200x28 control
                    // becomes 28x200, with autosize keeping the width at 28.
                    _orientation = value;
                    int tempValue;
                    if (_orientation == Orientation.Horizontal)
                    {
                        if (Width < Height)
                        {
                            tempValue = Width;
                            Width = Height;
                            Height = tempValue;
                        }
                    }
                    else
                    {
                        if (Width > Height)
                        {
                            tempValue = Width;
                            Width = Height;
                            Height = tempValue;
                        }
                    }

                    Invalidate(false);
                }
            }
        }


        /// <summary>
        /// Gets or sets the border style of the control.
        /// </summary>
        [Category("附加属性")]
        [Description("获取或设置边界类型")]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible), DefaultValue(typeof(MACBorderStyle), "None")]
        public MACBorderStyle BorderStyle
        {
            get
            {
                return _borderStyle;
            }
            set
            {
                if (_borderStyle != value)
                {
                    // Stored and repainted. Only DrawBorder reads it, and OnPaint does not call
                    // DrawBorder.
                    _borderStyle = value;

                    Invalidate(false);
                }
            }
        }

        [Category("附加属性"), Description("获取或设置边框颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                if (value != _borderColor)
                {
                    _borderColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the colour of the track line that is drawn in the control. 
        /// </summary>
        /// <remarks>
        /// Value is a 32bit hex colour and can be set to an aRGB tuple<see cref="System.Drawing.Color.FromArgb(int,int,int)"/>
        /// or use a preset colour from <see cref="System.Drawing.Color"/>.
        /// </remarks> 
        [Category("附加属性"), Description("轨道线的颜色")]
        public Color TrackLineColor
        {
            get { return _trackLineColor; }
            set
            {
                if (value != _trackLineColor) {
                    _trackLineColor = value;
                    Invalidate();
                }
            }
        }

        #endregion

        #region 控件属性

        /// <summary>
        /// 指示控件是否已获取焦点
        /// </summary>
        [Category("附加属性"), Description("指示控件是否已获取焦点")]
        public bool Activity
        {
            set
            {
                // Returns early on an unchanged value so repeated focus updates do not cause
                // repaints. Setting it does not change _mouseState.
                if (_activity == value) return;

                _activity = value;
                Invalidate(false);
            }

            get { return _activity; }
        }

        [Category("附加属性"), Description("指示控件是否显示轨道")]
        public bool HideTrackLine
        {
            get { return _hideTrackLine; }
            set
            {
                // The track and its fill are drawn in OnPaint whatever this flag holds.
                _hideTrackLine = value;
                Invalidate();
            }
        }

        #endregion

        #region 自用方法和属性

        /// <summary>
        /// Gets the Size of area need for drawing.
        /// </summary>
        [Browsable(false), Description("Gets the Size of area need for drawing.")]
        private Size FitSize
        {
            get
            {
                // Computes the size the layout needs across the track axis. The horizontal sum
                // mirrors the band stacking in OnPaint, so both must change together.
                Size retSize;
                float tempWidth;
                Graphics g = this.CreateGraphics();

                /// 将ClientRectangle缩小indentWidth/indentHeight像素；
                /// 缩小的位置上下左右各缩小 indentWidth/indentHeight 像素。
                /// 获得一个需要的 矩形。
                Rectangle drawRect = Rectangle.Inflate(ClientRectangle, -_indentWidth, -_indentHeight);

                float tempHeight = 0;

                if (_orientation == Orientation.Horizontal) {
                    
                    tempHeight = _indentHeight;
                    // A horizontal bar uses the height of the Maximum text for a label band. The
                    // value is assumed to be as tall as any other tick label.
                    tempWidth = g.MeasureString(_maximum.ToString(), Font).Height;

                    if (_textTickStyle == TickStyle.TopLeft || _textTickStyle == TickStyle.Both)
                        tempHeight += tempWidth;
                    if (_tickStyle == TickStyle.TopLeft || _tickStyle == TickStyle.Both)
                        tempHeight += (_smallTickWidth + 1);

                    // The tracker band uses the full tracker height. The track itself is centred
                    // in that band, so it adds no height of its own.
                    tempHeight += _trackerSize.Height;

                    if (_tickStyle == TickStyle.BottomRight || _tickStyle == TickStyle.Both) {
                        tempHeight++;
                        tempHeight += (_smallTickWidth);
                    }

                    if (_textTickStyle == TickStyle.BottomRight || _textTickStyle == TickStyle.Both)
                        tempHeight += tempWidth;

                    tempHeight += _indentHeight;

                    // The current client width is kept, so the fitted size never changes the bar's
                    // length.
                    retSize = new Size(ClientRectangle.Width, (int)tempHeight);
                } else {
                    // A vertical bar needs only the two indents plus the tracker thickness, for
                    // example 6 + 16 + 6 = 28. Tick and label bands are not counted in this
                    // orientation.
                    tempHeight = _indentWidth;
                    tempHeight += _trackerSize.Height;
                    tempHeight += _indentWidth;

                    retSize = new Size((int)tempHeight, ClientRectangle.Height);
                }

                // CreateGraphics makes a new Graphics object for each call, so the property
                // disposes it before returning.
                g.Dispose();

                return retSize;
            }
        }

        /// <summary>
        /// Gets the rectangle containing the tracker.
        /// </summary>
        [Description("Gets the rectangle containing the tracker.")]
        private RectangleF TrackerRect
        {
            // Repeats OnPaint's tracker layout with a separate Graphics, giving the same bounds as
            // _trackerRect shrunk by 1 px on each side across the track.
            get
            {
                RectangleF retRect;
                float tempWidth;

                Graphics g = this.CreateGraphics();
                Rectangle drawRect = Rectangle.Inflate(ClientRectangle, -_indentWidth, -_indentHeight);

                float tempHeight = 0;
                float tempValue;

                if (_orientation == Orientation.Horizontal)
                {
                    tempHeight = _indentHeight;
                    tempWidth = g.MeasureString(_maximum.ToString(), Font).Height;

                    if (_textTickStyle == TickStyle.TopLeft || _textTickStyle == TickStyle.Both)
                        tempHeight += tempWidth;

                    if (_tickStyle == System.Windows.Forms.TickStyle.TopLeft || _tickStyle == System.Windows.Forms.TickStyle.Both)
                        tempHeight += (_smallTickWidth + 1);

                    // Integer arithmetic truncates the position. For example, width 200 gives
                    // drawRect 6..194, travel 188 - 16 = 172, and Value 3 of 0..10 gives 516 / 10
                    // = 51 + 6 = 57. Equal bounds skip the division and place the tracker at the
                    // left edge.
                    if (_maximum == _minimum) tempValue = drawRect.Left;
                    else tempValue = (((drawRect.Width - _trackerSize.Width) * (_value - _minimum)) / (_maximum - _minimum)) + drawRect.Left;

                    retRect = new RectangleF(tempValue, tempHeight, _trackerSize.Width, _trackerSize.Height);
                    retRect.Inflate(0, -1);
                }
                else
                {
                    tempHeight = _indentWidth;
                    tempWidth = g.MeasureString(_maximum.ToString(), Font).Width;

                    if (_textTickStyle == TickStyle.TopLeft || _textTickStyle == TickStyle.Both)
                        tempHeight += tempWidth;

                    if (_tickStyle == System.Windows.Forms.TickStyle.TopLeft || _tickStyle == System.Windows.Forms.TickStyle.Both)
                        tempHeight += (_smallTickWidth + 1);

                    // Vertical travel is measured upward from drawRect.Bottom using the tracker's
                    // Width as its length along the track, so Minimum sits at the bottom.
                    if (_maximum == _minimum) tempValue = drawRect.Top;
                    else tempValue = ((drawRect.Height - _trackerSize.Width) * (_value - _minimum)) / (_maximum - _minimum);

                    // The X position here includes the top/left band offsets, while OnPaint places
                    // a vertical tracker at _indentWidth.
                    retRect = new RectangleF(tempHeight, drawRect.Bottom - tempValue - _trackerSize.Width, _trackerSize.Height, _trackerSize.Width);
                    retRect.Inflate(-1, 0);
                }

                g.Dispose();
                return retRect;
            }
        }
        #endregion

        #region 方法: 引发事件

        public virtual void OnValueChanged(int value)
        {
            // Raised with the value passed in, not read from Value, so callers must pass the final
            // clamped value.
            if (this.ValueChanged != null) 
                this.ValueChanged(this, value);
        }

        public virtual void OnScroll()
        {
            // An exception thrown by a Scroll handler is caught here and shown in a message box
            // instead of propagating through the mouse event.
            try
            {
                if (this.Scroll != null)
                    this.Scroll(this, new System.EventArgs());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("OnScroll Exception: " + ex.Message);
            }
        }

        #endregion

        #region 方法: 外部改变值

        /// <summary>
        /// 按照value增量增大控件的值
        /// </summary>
        /// <param name="value"></param>
        public void Increment(int value)
        {
            // Adds the step and clamps to Maximum. If the value is already at or above Maximum, it
            // is set to Maximum. ValueChanged is raised and the control repainted even when
            // nothing changed.
            if (_value < _maximum) {
                _value += value;
                if (_value > _maximum) _value = _maximum;
            } else _value = _maximum;

            OnValueChanged(_value);
            Invalidate(false);
        }

        /// <summary>
        /// 按照value增量减小控件的值
        /// </summary>
        /// <param name="value"></param>
        public void Decrement(int value)
        {
            // Subtracts the step and clamps to Minimum in the same way as Increment, and also
            // raises ValueChanged every time.
            if (_value > _minimum) {
                _value -= value;
                if (_value < _minimum) _value = _minimum;
            } else _value = _minimum;

            OnValueChanged(_value);
            Invalidate(false);
        }

        /// <summary>
        /// 设置值域。修改此值时会重绘。
        /// </summary>
        /// <param name="minValue">min</param>
        /// <param name="maxValue">max</param>
        public void SetRange(int minValue, int maxValue)
        {
            // The order matters. Value is clamped to the new minimum, then to the new maximum, and
            // only then is Minimum pulled down. SetRange(5, 3) with Value 0 traces to Value 5,
            // then 3, leaving the range 3..3 with Value 3.
            _minimum = minValue;
            if (_minimum > _value) _value = _minimum;

            _maximum = maxValue;
            if (_maximum < _value) _value = _maximum;

            if (_maximum < _minimum) _minimum = _maximum;

            // Unlike the Minimum and Maximum setters, this neither raises ValueChanged nor
            // reapplies FitSize, even when a label band depends on the Maximum text.
            Invalidate(false);
        }

        /// <summary>
        /// 恢复初始值
        /// </summary>
        public void ResetAppearance()
        {
            //Default font
            Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            //Default ForeColor is looks like char on the watching screen.
            ForeColor = Color.FromArgb(123, 125, 123);

            //Default backColor is looks like the watching screen.
            BackColor = Color.Transparent;

            // Fields are written directly, bypassing the clamping and resizing setters.
            // _trackLineHeight becomes 3 here, unlike the field's initial 4, which the constructor
            // leaves in place.
            _tickColor = Color.FromArgb(148, 146, 148);
            _smallTickWidth = 4;
            _trackerColor = Color.FromArgb(24, 130, 198);

            //Default slider size looks like a button.
            _trackerSize = new Size(16, 16);

            /** _indentWidth = 控件左到值为0的位置/控件有到value为Maximum位置;
                _indentHeight = 控件底部到value等于Minimum的位置/控件顶部到value等于Maximum的位置 **/
            _indentWidth = 6;
            _indentHeight = 6;

            _trackLineColor = Color.FromArgb(90, 93, 90);
            _trackLineHeight = 3;

            _borderStyle = MACBorderStyle.None;
            _borderColor = SystemColors.ActiveBorder;

            // One resize and a full repaint after all fields are set, because the direct field
            // writes did not request either.
            if (_autoSize) Size = FitSize;
            Invalidate();
        }

        #endregion

        #region Event

        protected override void OnGotFocus(EventArgs e)
        {
            // Focus drives the tracker image and state. OnMouseDown calls Focus, so a click also
            // ends up here.
            _activity = true;
            _mouseState = ControlState.Focused;
            Invalidate(false);

            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Losing focus clears the focused look. It does not end a drag, because leftButtonDown
            // is cleared only on mouse-up.
            _activity = false;
            _mouseState = ControlState.Normal;
            Invalidate(false);

            base.OnLostFocus(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // distance stays 0 unless a drag is active. In that case the Value assignment below
            // changes nothing and no events are raised, but the control still repaints.
            int distance = 0;
            int temp_value = _value;
            int temp_value2 = 0;

            /// leftButtonDown is TRUE means: 
            ///     按下鼠标前就预计好 并且按下了进入状态的 滑块上
            ///     
            ///     因为这是用 Pstart 来记录的，原数据是
            ///     MouseMove时的PointF(坐标)。

            if (leftButtonDown && e.Button == MouseButtons.Left)
            {
                ///　OnMouseDown中保存了Tracker滑块开始位置。（没错，是值为&quot;_value&quot;时的位置),
                ///  滑块距离 = 当前鼠标位置 - 按下时鼠标位置 (Y同理,Y方向从上往下,所以滑块距离=按下时PointY-当前PointY)
                if (_orientation == Orientation.Horizontal)
                {
                    // 当前PointX
                    float nowPointX = e.X;
                    // 按下时PointX
                    float prePointX = Pstart.X;
                    // Pixels are scaled by range / travel. For example, width 200, indent 6,
                    // tracker 16 and range 0..10 give a travel of 172 px, and a 40 px drag gives
                    // 40 * 10 / 172 = 2.32, truncated to 2 steps.
                    distance = (int)((nowPointX - prePointX) * (_maximum - _minimum) / (Width - 2 * _indentWidth - _trackerSize.Width));
                }
                else
                {
                    // 当前 PointY
                    float nowPointY = e.Y;
                    // 按下时 PointY
                    float prePointY = Pstart.Y;
                    // Screen Y grows downward while values grow upward, so the start point minus
                    // the current point gives a positive distance when dragging up.
                    distance = (int)((prePointY - nowPointY) * (_maximum - _minimum) / (Height - 2 * _indentHeight - _trackerSize.Height));
                }
            }

            // 第二次移动 temp_value = 滑块当前的位置
            temp_value = _value;
            // 当前滑块位置 + 滑块距离
            temp_value2 = _value + distance;

            // Out-of-range results are clamped before assignment. The Value setter raises
            // ValueChanged whenever the value actually moves.
            if (temp_value2 < _minimum)
            {
                Value = _minimum;
            }
            else if (temp_value2 > _maximum)
            {
                Value = _maximum;
            }
            else
            {
                Value = temp_value2;
            }

            Invalidate(false);

            // 值被修改，才发送消息
            if (temp_value != _value)
            {
                // 保存新Point
                if (_orientation == Orientation.Horizontal)
                    Pstart.X += (float)(_value - temp_value) * (Width - 2 * _indentWidth - _trackerSize.Width) / (_maximum - _minimum);
                else
                    Pstart.Y -= (float)(_value - temp_value) * (Height - 2 * _indentHeight - _trackerSize.Height) / (_maximum - _minimum);
                // Scroll is raised first, then ValueChanged is raised again here after the Value
                // setter has already raised it for this change.
                OnScroll();      // 发送Scroll消息
                OnValueChanged(_value);
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // At design time the designer handles mouse input, so the control neither captures the
            // mouse nor takes focus.
            if (this.DesignMode) return;

            // Capturing keeps MouseMove arriving while the pointer is outside the control, so a
            // drag can continue past the edges until OnMouseUp releases it.
            this.Capture = true;
            this.Focus();

            if (e.Button == MouseButtons.Left)
            {
                ///　如果位置在滑块上,开始鼠标按下的开始状态（滑块移动）
                ///　否则记录滑块的开始位置(滑块位置不动，鼠标位置在滑块上)
                if (this._trackerRect.Contains(e.Location))
                {
                    this._mouseState = ControlState.Pressed;
                    //　记录鼠标按下的开始位置
                    Pstart = e.Location;
                    leftButtonDown = true;
                }
                else
                {
                    if (_activity)
                    {
                        this._mouseState = ControlState.Focused;

                    } else {
                        this._mouseState = ControlState.Normal;
                    }
                }
                Invalidate(false);
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            ///　值变为否，滑块鼠标按下的移动就终止了
            leftButtonDown = false;
            // Clearing the flag ends value updates in OnMouseMove, and releasing capture returns
            // normal mouse routing.
            this.Capture = false;

            // A release over the tracker leaves it hovered. Otherwise the state falls back to
            // focused or normal, matching OnMouseLeave.
            if (this._trackerRect.Contains(e.Location))
            {
                this._mouseState = ControlState.Hover;
            } else {
                if (_activity)
                {
                    this._mouseState = ControlState.Focused;

                }
                else {
                    this._mouseState = ControlState.Normal;
                }
            }
            
            Invalidate(false);
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving the control drops any hover or pressed state, and the focus flag alone picks
            // the state.
            if (_activity)
            {
                this._mouseState = ControlState.Focused;
            }
            else {
                this._mouseState = ControlState.Normal;
            }

            Invalidate(false);
            base.OnMouseLeave(e);
        }

        [Category("附加属性"), Description("双击推子时发生")]
        public event System.EventHandler TrackerDoubleClick;

        /// <summary>
        /// The base handler runs first, so MouseDoubleClick subscribers are called for every
        /// double-click. The checks below limit the tracker behaviour to left double-clicks on the
        /// tracker.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            if (e.Button != MouseButtons.Left) return;
            if (!this._trackerRect.Contains(e.Location)) return;

            if (_doubleClickDefault)
            {
                // A default outside the current range, or equal to the current value, does nothing
                // at all, including no TrackerDoubleClick.
                if (_defaultValue >= _minimum && _defaultValue <= _maximum)
                {
                    if (this.Value == _defaultValue) return;
                    // The setter raises ValueChanged once, and the two calls below raise Scroll
                    // and then ValueChanged a second time.
                    this.Value = _defaultValue;

                    OnScroll();
                    OnValueChanged(_value);
                }
            }
            else
            {
                // TrackerDoubleClick is raised only when DoubleClickDefault is false.
                if(TrackerDoubleClick != null)
                    TrackerDoubleClick(this, e);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Repaints on click so visual state changes from the press and release are shown.
            Invalidate(false);
            base.OnClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        //  _trackerRect是指滑块的位置。
        //  drawRect是指可以用来画画的矩形范围。
        //  temp类型的变量为临时变量
        protected override void OnPaint(PaintEventArgs e)
        {
            //	_indentWidth/_indentHeight controles:
            //   1.控件左到值为0的位置/控件有到value为Maximum位置
            //   2.控件底部到value等于Minimum的位置/控件顶部到value等于Maximum的位置
            //	ClientRectangle：水平 | 垂直大致为中心线。
            //	drawRect		：光标可到达的范围矩形

            RectangleF temp_trackLineRect, temp_rect;
            // Lays the control out by advancing height across stacked bands: an optional label
            // band, then an optional tick band, then the tracker band with the track centred in
            // it, then the bottom tick and label bands. The tracker itself is not drawn when
            // Minimum equals Maximum, but the track is.
            Rectangle drawRect = Rectangle.Inflate(ClientRectangle, -_indentWidth, -_indentHeight);

            float height = 0;   // 一个height，可水平、可垂直，记录一个位置。
            float tempHeight;
            float tempValue;

            /// 水平轨道情况 
            if (_orientation == Orientation.Horizontal)
            {
                height = _indentHeight;                                   // 起始高度：底部 | 顶部
                // Uses the height of the Maximum label, the same measure FitSize uses, so the
                // painted layout matches the fitted height.
                tempHeight = e.Graphics.MeasureString(_maximum.ToString(), Font).Height;//最大值的文本高度  Medium 0

                // 处理文本刻度横排在 top(顶部)
                if (_textTickStyle == TickStyle.TopLeft || _textTickStyle == TickStyle.Both)
                {
                    temp_rect = new RectangleF(drawRect.Left, height, drawRect.Width, tempHeight);
                    temp_rect.Inflate(-_trackerSize.Width / 2, 0);
                    // Each band's height is added to height so the bands after it start further
                    // down.
                    height += tempHeight;
                }

                // 处理刻度竖排显示在 top(顶部)
                if (_tickStyle == System.Windows.Forms.TickStyle.TopLeft || _tickStyle == System.Windows.Forms.TickStyle.Both)
                {
                    temp_rect = new RectangleF(drawRect.Left, (Height - _trackerSize.Height) / 2 - 3, drawRect.Width, _trackerSize.Height / 2 - _trackLineHeight/2);
                    temp_rect.Inflate(-_trackerSize.Width / 2, 0);
                    height += _smallTickWidth + 1;
                }

                //	calculate the rect of tracker,记录tracker horisonal position,指示horisonal处在哪
                if (_maximum == _minimum) tempValue = drawRect.Left;
                else tempValue = (((drawRect.Width - _trackerSize.Width) * (_value - _minimum)) / (_maximum - _minimum)) + drawRect.Left;

                /// 光标位置
                _trackerRect = new System.Drawing.RectangleF(tempValue, height, _trackerSize.Width, _trackerSize.Height);

                /// 画轨道
                temp_trackLineRect = new System.Drawing.RectangleF(
                    drawRect.Left, 
                    height + (_trackerSize.Height/2) - (_trackLineHeight/2), 
                    drawRect.Width, 
                    _trackLineHeight);

                DrawTrackLine(e.Graphics, temp_trackLineRect);

                height += _trackerSize.Height;

                /// 大刻度的位置
                if (_tickStyle == System.Windows.Forms.TickStyle.BottomRight || _tickStyle == System.Windows.Forms.TickStyle.Both)
                {
                    height++;
                    temp_rect = new RectangleF(drawRect.Left, (Height / 2) + (_trackLineHeight/2) + 3, drawRect.Width, 4);
                    temp_rect.Inflate(-_trackerSize.Width / 2, 0);
                    height += _smallTickWidth;
                }
                if (_textTickStyle == System.Windows.Forms.TickStyle.BottomRight || _textTickStyle == System.Windows.Forms.TickStyle.Both)
                {
                    temp_rect = new RectangleF(drawRect.Left, height, drawRect.Width, tempHeight);
                    temp_rect.Inflate(-_trackerSize.Width / 2, 0);
                    height += tempHeight;
                }
            }
            /// 垂直轨道情况 
            else
            {
                // In the vertical case height advances horizontally, from left to right, across
                // the same sequence of bands.
                height = _indentWidth;                                       ///　起始高度(左 | 右)
                
                /// Maximum宽度
                tempHeight = e.Graphics.MeasureString(_maximum.ToString(), Font).Width;

                if (_textTickStyle == System.Windows.Forms.TickStyle.TopLeft || _textTickStyle == System.Windows.Forms.TickStyle.Both)
                {
                    temp_rect = new RectangleF(height, drawRect.Top, tempHeight, drawRect.Height);
                    temp_rect.Inflate(0, -_trackerSize.Width / 2);
                    height += tempHeight;
                }

                //  Tick/刻度的位置
                if (_tickStyle == System.Windows.Forms.TickStyle.TopLeft || _tickStyle == System.Windows.Forms.TickStyle.Both)
                {
                    temp_rect = new RectangleF(Width / 2 - _trackerSize.Height / 2, drawRect.Top, _trackerSize.Height / 2 - 2, drawRect.Height);
                    temp_rect.Inflate(0, -_trackerSize.Width / 2);
                    height += _smallTickWidth + 1;
                }


                //	let the tracker left bind control's border
                //  计算tracker垂直位置
                if (_maximum == _minimum) tempValue = drawRect.Top;
                else tempValue = ((drawRect.Height - _trackerSize.Width) * (_value - _minimum)) / (_maximum - _minimum);

                // The tracker X is fixed at _indentWidth, and the stored tracker size is swapped
                // so Height becomes its thickness across the track.
                _trackerRect = new RectangleF(_indentWidth, drawRect.Bottom - tempValue - _trackerSize.Width, _trackerSize.Height, _trackerSize.Width);
                //  垂直情况下，滑块移动的位置
                temp_rect = _trackerRect;

                /// 滑块垂直情况下的轨道
                temp_trackLineRect = new System.Drawing.RectangleF(
                    _indentWidth + (_trackerSize.Height/2) - (_trackLineHeight/2), 
                    drawRect.Top, 
                    _trackLineHeight, 
                    drawRect.Height);
                
                DrawTrackLine(e.Graphics, temp_trackLineRect);

                height += _trackerSize.Height;
                if (_tickStyle == System.Windows.Forms.TickStyle.BottomRight || _tickStyle == System.Windows.Forms.TickStyle.Both)
                {
				
                    height++;
                    temp_rect = new RectangleF(Width / 2 + _trackLineHeight, drawRect.Top, 2, drawRect.Height);
                    temp_rect.Inflate(0, -_trackerSize.Width / 2);
                    height += _smallTickWidth;
                }
                if (_textTickStyle == System.Windows.Forms.TickStyle.BottomRight || _textTickStyle == System.Windows.Forms.TickStyle.Both)
                {
                    temp_rect = new RectangleF(height, drawRect.Top, tempHeight, drawRect.Height);
                    temp_rect.Inflate(0, -_trackerSize.Width / 2);
                    height += tempHeight;
                }
            }

            //	when minimum == maximum (do not draw the tracker)
            if (_maximum == _minimum) { }
            else DrawTracker(e.Graphics, _trackerRect);
        }

        #region DrawTrackLine

        /// <summary>
        /// Draws the track background and outlines from the track rectangle. It then fills with a
        /// gradient from the track start to the tracker, using _trackerRect from the current paint,
        /// so it must be called after OnPaint sets that field.
        /// </summary>
        private void DrawTrackLine(Graphics g, RectangleF drawRect)
        {
            bool isHorizontal = (this.Orientation == Orientation.Horizontal);

            // maxRect is the region for the gradient fill. It starts 0.2 + 0.8 + 0.5 = 1.5 px left
            // of the track and is shortened across the axis by half the tracker height using
            // integer division (16 / 2 = 8).
            RectangleF maxRect = new RectangleF(
                drawRect.X - (float)((0.2f) + (0.8f) + 0.5), 
                drawRect.Y + (_trackerSize.Height/4), 
                drawRect.Width, 
                drawRect.Height - (_trackerSize.Height/2));

            // Widens the track by 1 px on each side across its axis before the background
            // rectangle is built.
            if (isHorizontal)
            {
                drawRect.Inflate(0, 1);
            }
            else
            {
                drawRect.Inflate(1, 0);
            }

            RectangleF minRect = new RectangleF(
                drawRect.X - 0.5f, 
                drawRect.Y + (_trackerSize.Height/4), 
                drawRect.Width, 
                drawRect.Height - (_trackerSize.Height/2));

            // Created before drawing and disposed at the end of the method, after the last fill.
            SmoothingModeGraphics sg = new SmoothingModeGraphics(g);

            /// 绘制轨道外框
            using (System.Drawing.Drawing2D.GraphicsPath trackBorder = GraphicsPathHelper.CreatePath(minRect, 1, RoundStyle.All, true))
            {
                // The background is filled as a plain rectangle, and the rounded outline from
                // GraphicsPathHelper is drawn over it.
                using (SolidBrush background = new SolidBrush(_trackLineColor))
                {
                    g.FillRectangle(background, minRect);
                }
                using (Pen pBorder = new Pen(_trackBorder))
                {
                    g.DrawPath(pBorder, trackBorder);
                }
            }

            /// XY大小各减1，绘制轨道内框
            minRect.Inflate(-1, -1);
            // The inner outline follows a rectangle shrunk by 1 px on every side, so it sits just
            // inside the outer border.
            using (System.Drawing.Drawing2D.GraphicsPath trackInnerBorder = GraphicsPathHelper.CreatePath(minRect, 1, RoundStyle.All, true))
            {
                using (Pen pInnerBorder = new Pen(_trackInnerBorder))
                {
                    g.DrawPath(pInnerBorder, trackInnerBorder);
                }
            }

            RectangleF trackerInMax = _trackerRect;
            float length = 0;

            int min = Minimum;
            int max = Maximum;
            
            /// 当前值(currentValue) - 轨道起始位置值(trackMin)
            float currentValue = (isHorizontal) ? (trackerInMax.Left - maxRect.Left) : (trackerInMax.Bottom - maxRect.Bottom);

            maxRect.Inflate(-1, -1);

            /// 水平或垂直时，长度的不同计算方式
            if (isHorizontal)
            {
                // The zero-length case leaves length at 0, so the length > 1 check below skips the
                // fill.
                if (currentValue == min)
                {
                    length = 0;
                }
                else if (currentValue == max)
                {
                    length = trackerInMax.Right - (maxRect.Left + 1);
                    maxRect.Width = length;
                }
                else
                {
                    // In the general case the fill stops at the tracker's right edge less half its
                    // width, cut to an integer.
                    length = trackerInMax.Right - (maxRect.Left + (int)(trackerInMax.Width * 0.5f));
                    maxRect.Width = length;
                }
            }
            else
            {
                if (currentValue == min)
                {
                    length = 0;
                }
                else if (currentValue == max)
                {
                    length = maxRect.Bottom - (trackerInMax.Top + 1);
                    maxRect.Y = trackerInMax.Top - 1;
                    maxRect.Height = length;
                }
                else
                {
                    // Vertical fills grow upward. The fill starts 2 px above the middle of the
                    // tracker and runs down to the bottom of maxRect.
                    length = maxRect.Bottom - (trackerInMax.Top + (int)(trackerInMax.Height * 0.5f));
                    maxRect.Y = (trackerInMax.Top + (int)(trackerInMax.Height * 0.5f)) - 2;
                    maxRect.Height = length;
                }
            }

            // Fills of 1 px or less are skipped, which also keeps the gradient brush from being
            // built over a rectangle with no size.
            if (length > 1)
            {
                using (System.Drawing.Drawing2D.GraphicsPath foreColor = CreateRoundRectanglePath(g, maxRect, 2f))
                {
                    RectangleF rect = maxRect;
                    // The gradient runs across the track (vertical for a horizontal bar) from a
                    // translucent white to TrackBarColor at alpha 250. The Blend sets the mix to
                    // 0.5, 0.7 and 0.3 at the start, middle and end.
                    Color left = Color.FromArgb(20, Color.White);
                    Color right = Color.FromArgb(250, this._trackBarColor);

                    using (System.Drawing.Drawing2D.LinearGradientBrush fillColor = new System.Drawing.Drawing2D.LinearGradientBrush(rect, left,
                        right, (isHorizontal) ? System.Drawing.Drawing2D.LinearGradientMode.Vertical : System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                    {
                        System.Drawing.Drawing2D.Blend fillRate = new System.Drawing.Drawing2D.Blend();
                        fillRate.Positions = new float[] { 0f, 0.5f, 1f };
                        fillRate.Factors = new float[] { 0.5f, 0.7f, 0.3f };
                        fillColor.Blend = fillRate;

                        g.FillPath(fillColor, foreColor);
                    }
                }
            }


            sg.Dispose();
        }

        /// <summary>
        /// Builds a closed rounded-rectangle path clockwise from the top-left corner. radius is the
        /// size of each arc's bounding box, so with 2 each corner curve spans 2 px.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath CreateRoundRectanglePath(Graphics g, RectangleF bounds, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath path =
                new System.Drawing.Drawing2D.GraphicsPath();
            path.AddArc(bounds.Left, bounds.Top, radius, radius, 180, 90);
            path.AddLine(bounds.Left + radius, bounds.Top, bounds.Right - radius, bounds.Top);
            path.AddArc(bounds.Right - radius, bounds.Top, radius, radius, 270, 90);
            path.AddLine(bounds.Right, bounds.Top + radius, bounds.Right, bounds.Bottom - radius);
            path.AddArc(bounds.Right - radius, bounds.Bottom - radius, radius, radius, 0, 90);
            path.AddLine(bounds.Right - radius, bounds.Bottom, bounds.Left + radius, bounds.Bottom);
            path.AddArc(bounds.Left, bounds.Bottom - radius, radius, radius, 90, 90);
            path.AddLine(bounds.Left, bounds.Bottom - radius, bounds.Left, bounds.Top + radius);
            path.CloseFigure();
            return path;
        }
        #endregion

        #region tracker

        private void DrawTracker(Graphics g, RectangleF trackerRect)
        {
            // Image mode draws NormalImage, ActivityImage while Activity is true, or EnableImage
            // while disabled. A null image for the current state makes the Bitmap constructor throw
            // during painting.
            if (_trackerImage)
            {
                /// 图片滑块  Default   或者    设计时添加的
                Bitmap bmp;
                // A disabled control always shows EnableImage. Otherwise _activity chooses between
                // ActivityImage and NormalImage.
                if (this.Enabled)
                {
                    if (_activity)
                    {
                        // A new Bitmap copy is drawn and disposed right after use. The stored
                        // property image is not disposed here.
                        bmp = new Bitmap(_activityImage);
                    }
                    else {
                        bmp = new Bitmap(_normalImage);
                    }
                } else {
                    bmp = new Bitmap(_enableImage);
                }

                g.DrawImage(bmp, trackerRect);
                bmp.Dispose();
            }
            else
            {
                // The non-image tracker is drawn by DrawMACStyleHelper.DrawAquaPill from
                // TrackerColor and the current orientation.
                DrawMACStyleHelper.DrawAquaPill(g, trackerRect, _trackerColor, _orientation);
            }
        }
        #endregion

        #region Old code
        /// <summary>
        /// Draws tick labels from the low end, one every tickFrequency units, then one last label
        /// at the far end. Spacing comes from the minimum and maximum arguments, while the label
        /// text reads the control's _minimum, _maximum and _tickMultiple fields.
        /// </summary>
        private void DrawTickTextLine(Graphics g,
            RectangleF drawRect, int tickFrequency, int minimum, int maximum, Color foreColor, Font font, Orientation orientation)
        {
            if (maximum == minimum) return;

            // The loop draws number + 1 labels. For 0..10 with frequency 5 this gives 2 - 1 = 1,
            // so labels 0 and 5, and the final label 10 is drawn separately. With frequency 3 it
            // gives 3, so labels 0, 3, 6 and 9, then 10.
            int number = (maximum - minimum) / tickFrequency;
            if ((maximum - minimum) % tickFrequency == 0)
                number--;

            // Each label is centred on its tick position, both across and along the track.
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            Brush brush = new SolidBrush(foreColor);
            string value;
            float percent;
            int i;

            if (_orientation == Orientation.Horizontal)
            {
                // drawRect.Width is a float, so the pixel spacing per label keeps fractions. A 160
                // px band over 0..10 with frequency 5 gives 80 px.
                percent = (float)(drawRect.Width * tickFrequency / (maximum - minimum));

                for (i = 0; i <= number; i++)
                {
                    value = Convert.ToString((_minimum + (tickFrequency * i)) / _tickMultiple, 10);
                    g.DrawString(value, font, brush, drawRect.Left + (percent * i), drawRect.Top + drawRect.Height / 2, format);
                }

                value = Convert.ToString(_maximum / _tickMultiple, 10);
                g.DrawString(value, font, brush, drawRect.Right, drawRect.Top + drawRect.Height / 2, format);
            }
            else
            {
                // Vertical labels are placed upward from drawRect.Bottom so the lowest value is at
                // the bottom, and the final label is drawn at drawRect.Top.
                percent = (float)(drawRect.Height * tickFrequency / (maximum - minimum));
                for (i = 0; i <= number; i++)
                {
                    value = Convert.ToString((_minimum + (tickFrequency * i)) / _tickMultiple, 10);
                    g.DrawString(value, font, brush, drawRect.Left + drawRect.Width / 2, drawRect.Bottom - (percent * i), format);
                }
                value = Convert.ToString(_maximum / _tickMultiple, 10);
                g.DrawString(value, font, brush, drawRect.Left + drawRect.Width / 2, drawRect.Top, format);
            }
        }

        /// <summary>
        /// Draws major ticks across the full band every tickFrequency units, plus a closing tick at
        /// the far end. Between majors it draws small ticks of length _smallTickWidth, starting at
        /// smallY when horizontal or smallX when vertical.
        /// </summary>
        private void DrawTickLine(Graphics g, RectangleF drawRect, int tickFrequency, int smallTickFrequency,
            float smallX, float smallY, int minimum, int maximum, Color tickColor, Orientation orientation)
        {
            if (maximum == minimum) return;

            Pen pen = new Pen(tickColor, 1);

            //_indentWidth/isSouth/indentHeight controles:
            //		1.控件左到值为0的位置/控件有到value为Maximum位置
            //		2.控件底部到value等于Minimum的位置/控件顶部到value等于Maximum的位置
            //  

            float percent, percent2;
            // Counts major ticks the same way as DrawTickTextLine, so labels and ticks line up
            // when both use the same rectangle and frequency.
            int number = (maximum - minimum) / tickFrequency;
            if ((maximum - minimum) % tickFrequency == 0)
                number--;

            int number2 = tickFrequency / smallTickFrequency - 1;

            //水平方法的柱状画法
            int i;
            float x, y;
            int j;
            if (_orientation == Orientation.Horizontal)
            {
                percent = (float)(drawRect.Width * tickFrequency / (maximum - minimum));
                // The small-tick spacing is the major spacing times smallTickFrequency /
                // tickFrequency. With 5 and 1 and an 80 px major spacing, small ticks are 16 px
                // apart.
                percent2 = percent * (smallTickFrequency / (float)tickFrequency);

                for (i = 0; i <= number; i++)
                {
                    x = drawRect.Left + (percent * i);
                    y = drawRect.Top;
                    g.DrawLine(pen, x, y, x, drawRect.Bottom);

                    //Draw small tick
                    for (j = 1; j <= number2; j++)
                    {
                        // Small ticks past the far edge are skipped, which happens in a last
                        // interval shorter than a full major spacing.
                        if (x + (percent2 * j) < drawRect.Right)
                        {
                            g.DrawLine(pen, x + (percent2 * j), smallY, x + (percent2 * j), smallY + _smallTickWidth);
                        }
                    }
                }
                g.DrawLine(pen, drawRect.Right, drawRect.Top, drawRect.Right, drawRect.Bottom);
            }
            else
            {
                percent = (float)(drawRect.Height * tickFrequency / (maximum - minimum));
                percent2 = percent * (smallTickFrequency / (float)tickFrequency);

                for (i = 0; i <= number; i++)
                {
                    x = drawRect.Left;
                    y = drawRect.Bottom - (percent * i);
                    g.DrawLine(pen, x, y, drawRect.Right, y);
                    //Draw small tick
                    for (j = 1; j <= number2; j++)
                    {
                        // Vertical small ticks go upward from each major tick and stop at
                        // drawRect.Top.
                        if (y - (percent2 * j) > drawRect.Top)
                        {
                            g.DrawLine(pen, smallX, y - (percent2 * j), smallX + _smallTickWidth, y - (percent2 * j));
                        }
                    }
                }
                g.DrawLine(pen, drawRect.Left, drawRect.Top, drawRect.Right, drawRect.Top);
            }
        }

        #endregion

        private void DrawBorder(Graphics g)
        {
            // Five flat styles use ControlPaint.DrawBorder with BorderColor. The ten 3D styles use
            // ControlPaint.DrawBorder3D with system colours and ignore BorderColor. None or any
            // other value draws nothing.
            switch (this._borderStyle)
            {
                case MACBorderStyle.Dashed:
                    ControlPaint.DrawBorder(g, this.ClientRectangle, this._borderColor, ButtonBorderStyle.Dashed);
                    break;
                case MACBorderStyle.Dotted:
                    ControlPaint.DrawBorder(g, this.ClientRectangle, this._borderColor, ButtonBorderStyle.Dotted);
                    break;
                case MACBorderStyle.Inset:
                    ControlPaint.DrawBorder(g, this.ClientRectangle, this._borderColor, ButtonBorderStyle.Inset);
                    break;
                case MACBorderStyle.Outset:
                    ControlPaint.DrawBorder(g, this.ClientRectangle, this._borderColor, ButtonBorderStyle.Outset);
                    break;
                case MACBorderStyle.Solid:
                    ControlPaint.DrawBorder(g, this.ClientRectangle, this._borderColor, ButtonBorderStyle.Solid);
                    break;
                case MACBorderStyle.Adjust:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.Adjust);
                    break;
                case MACBorderStyle.Bump:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.Bump);
                    break;
                case MACBorderStyle.Etched:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.Etched);
                    break;
                case MACBorderStyle.Flat:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.Flat);
                    break;
                case MACBorderStyle.Raised:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.Raised);
                    break;
                case MACBorderStyle.RaisedInner:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.RaisedInner);
                    break;
                case MACBorderStyle.RaisedOuter:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.RaisedOuter);
                    break;
                case MACBorderStyle.Sunken:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.Sunken);
                    break;
                case MACBorderStyle.SunkenInner:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.SunkenInner);
                    break;
                case MACBorderStyle.SunkenOuter:
                    ControlPaint.DrawBorder3D(g, this.ClientRectangle, Border3DStyle.SunkenOuter);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 读取图片

        private void GetButtonImage()
        {
            // Loads the five state images from resources by name through
            // AppResource.AssemblyHelper.GetImage, replacing any images already set through the
            // properties.
            this._activityImage = AppResource.AssemblyHelper.GetImage("Skin.NewTrackBar.activity.png");
            this._pressedImage = AppResource.AssemblyHelper.GetImage("Skin.NewTrackBar.press.png");
            this._normalImage = AppResource.AssemblyHelper.GetImage("Skin.NewTrackBar.normal.png");
            this._hoverImage = AppResource.AssemblyHelper.GetImage("Skin.NewTrackBar.hover.png");
            this._enableImage = AppResource.AssemblyHelper.GetImage("Skin.NewTrackBar.enable.png");
        }
        #endregion
    }
}
