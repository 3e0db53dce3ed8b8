/*
 * Draws a whole fader strip on one owner-painted control, with only the fader and the value field
 * as child controls. Value is kept as a float in user units, while the fader works in integer
 * steps of Value times 10^Places. Each of the three user inputs (dragging the fader, the mouse
 * wheel, typing in the field) updates the stored value, pushes it to the other input and raises
 * ValueChanged; setting Value in code calls neither handler. The channel, filter, mute, phase and
 * output parts have no controls of their own: fixed rectangles worked out from Width and Height
 * place them for both painting and clicks. A mute, phase or filter click flips its property before
 * the matching event is raised.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// A channel fader strip. From top to bottom: the channel button (Text; ChannelClick) with the
    /// filter button beside it (FilterButtonClick), the fader (MyNewTrackBar) with its dB scale,
    /// the mute and phase buttons, the value field (UpDownText) and the output text with its
    /// drop-down arrow (DownClick, refused while LockOutText). ValueChanged is raised only for the
    /// user's changes; BarMouseUp when the fader is let go.
    /// </summary>
    public class LevelBar : PictureBox
    {
        // Made before the base constructor runs, so size changes there find them.
        private AppControl.MyNewTrackBar tBar = new AppControl.MyNewTrackBar();
        private UpDownText txt_Value = new UpDownText();

        /// <summary>
        /// Only stored and read back through TitleType; OnPaint draws the box look whatever this
        /// holds.
        /// </summary>
        public enum TitleMode
        {
            /// <summary>
            /// The channel text in a box.
            /// </summary>
            Box
        }

        /// <summary>
        /// Parts that take clicks.
        /// </summary>
        private enum Part
        {
            /// <summary>
            /// No part is under the mouse, so the channel button shows NormalImage and a click does
            /// nothing.
            /// </summary>
            None,
            Title,
            /// <summary>
            /// Only hit while FilterButton is on.
            /// </summary>
            Filter,
            Mute,
            /// <summary>
            /// Only hit while ShowPhase is on.
            /// </summary>
            Phase,
            /// <summary>
            /// Only hit while the output row is shown.
            /// </summary>
            OutText
        }

        /// <summary>
        /// Row heights in pixels: ButtonsTop stacks the output row, value row and mute/phase row up
        /// from the bottom, and the fader gets the room left above them.
        /// </summary>
        private const int TitleHeight = 20;
        private const int ButtonHeight = 20;
        private const int ValueHeight = 18;
        private const int OutTextHeight = 24;
        /// <summary>
        /// Geometry of the fader, needed to put the scale marks level with the tracker.
        /// </summary>
        private const int BarIndent = 2;
        /// <summary>
        /// Tracker length along the vertical fader; DrawScale offsets the first mark by half of it,
        /// so the marks sit level with the tracker's centre.
        /// </summary>
        private const int TrackerThick = 10;

        /// <summary>
        /// Value in user units; Limit clamps it whenever it is set through Value, by a range change
        /// or by the wheel.
        /// </summary>
        private float _value = 0f;
        /// <summary>
        /// With the defaults 0 and -40 at one place, the fader's integer range is -400..0.
        /// </summary>
        private float _maxValue = 0f;
        private float _minValue = -40f;
        /// <summary>
        /// PerUnit is 10 to this power, so 1 gives fader steps of 0.1 and 0 gives whole steps.
        /// </summary>
        private int _places = 1;
        /// <summary>
        /// Only 1 counts as on when drawing; the click handler turns any other value into 1.
        /// </summary>
        private byte _muteValue = 0;
        private byte _phaseValue = 0;
        private bool _activity = false;
        /// <summary>
        /// Flipped by each click on the filter button.
        /// </summary>
        private bool _showFilter = false;
        private bool _filterButton = true;
        private bool _showPhase = true;
        private bool _showUpDown = true;
        private bool _lockOutText = false;
        private bool _outTextVisible = true;
        /// <summary>
        /// When off, or when the needed image is null, buttons fall back to drawn boxes and text.
        /// </summary>
        private bool _buttonImage = true;
        private string _channelName = "";
        private string _outText = "";
        /// <summary>
        /// With the default -40..0 range: a short mark every 2, a long mark at 0, -10, -20, -30 and
        /// -40, each long mark numbered.
        /// </summary>
        private int _tickFrequency = 10;
        private int _smallTickFrequency = 2;
        private int _tickLargeStep = 1;
        /// <summary>
        /// In units of Value; at one place the fader's SmallChange becomes 10 steps.
        /// </summary>
        private float _smallChange = 1f;
        private TitleMode _titleType = TitleMode.Box;
        private Color _activeColor = Color.Green;
        private Color _filterColor = Color.FromArgb(0, 192, 0);
        private Color _textColor = Color.White;
        private Color _titleBoxColor = Color.FromArgb(128, 208, 255);
        private Font _textFont = new Font("微软雅黑", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        /// <summary>
        /// Used for the scale numbers, the output text and the mute/phase labels.
        /// </summary>
        private Font _smallFont = new Font("Verdana", 6.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        private Image _normalImage, _hoverImage, _downImage;
        private Image _muteImage, _unMuteImage, _phaseImage, _unPhaseImage;

        /// <summary>
        /// Part under the mouse and whether the button is held on it; the channel button's image
        /// follows them.
        /// </summary>
        private Part _hot = Part.None;
        /// <summary>
        /// Set by a press anywhere on the strip, but only the channel button's image reads it, and
        /// only while _hot is Title.
        /// </summary>
        private bool _pressed = false;

        public LevelBar()
        {
            // Every part except the fader and field is painted in OnPaint, double-buffered against
            // flicker.
            SetStyle(ControlStyles.UserPaint |
                        ControlStyles.ResizeRedraw |
                        ControlStyles.SupportsTransparentBackColor |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.OptimizedDoubleBuffer,
                        true);
            UpdateStyles();

            tBar.Orientation = Orientation.Vertical;
            tBar.IndentWidth = 0;
            // DrawScale reads BarIndent and TrackerThick too, so changing the fader's indent or
            // tracker size only here moves the tracker off the marks.
            tBar.IndentHeight = BarIndent;
            tBar.TrackerSize = new Size(TrackerThick, 22);
            tBar.TabStop = false;
            // Starts the fader 6 px under the channel row; LayoutParts sets only its height, never
            // this top.
            tBar.Location = new Point(4, TitleHeight + 6);

            // The field's own arrows stay off; the strip's ShowUpDown instead shows or hides the
            // whole field.
            txt_Value.ShowUpDown = false;
            txt_Value.ShowBorder = true;
            txt_Value.BackColor = Color.FromArgb(39, 52, 68);
            txt_Value.ForeColor = Color.White;
            txt_Value.Font = new Font("微软雅黑", 7.5f);
            txt_Value.Places = _places;
            txt_Value.Unit = "dB";

            Controls.Add(tBar);
            Controls.Add(txt_Value);

            // Each user path into the value ends in RaiseValueChanged.
            tBar.Scroll += new EventHandler(tBar_Scroll);
            tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);
            tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            txt_Value.ValueChanged += new EventHandler(txt_Value_ValueChanged);

            // Pushes the default range into the fader and field and shows the starting value 0.
            ApplyRange();
        }

        #region Properties

        /// <summary>
        /// 当前值, kept within MinValue..MaxValue.
        /// </summary>
        [Description("当前值"), Category("附加属性")]
        public float Value
        {
            get { return _value; }
            // Clamps first, then moves the fader and field; this setter does not call
            // RaiseValueChanged. On -40..0, setting 5 stores 0 and setting -50 stores -40.
            set { _value = Limit(value); ShowValue(); }
        }

        [Description("最大值"), Category("附加属性")]
        public float MaxValue
        {
            get { return _maxValue; }
            // ApplyRange clamps the current value again; if this goes below MinValue, Limit
            // returns MinValue, so Value ends above MaxValue and the scale is skipped.
            set { _maxValue = value; ApplyRange(); }
        }

        [Description("最小值"), Category("附加属性")]
        public float MinValue
        {
            get { return _minValue; }
            set { _minValue = value; ApplyRange(); }
        }

        /// <summary>
        /// 小数位数; the fader moves in steps of one unit of the last place.
        /// </summary>
        [Description("小数位数"), Category("附加属性")]
        public int Places
        {
            get { return _places; }
            // ApplyRange rescales the fader: Places 2 on -40..0 makes the range -4000..0.
            set { _places = value; txt_Value.Places = value; ApplyRange(); }
        }

        [Description("单位"), Category("附加属性")]
        public string Unit
        {
            // Kept only in the value field.
            get { return txt_Value.Unit; }
            set { txt_Value.Unit = value; }
        }

        [Description("鼠标滚轮滚动时的步进值"), Category("附加属性")]
        public float MouseWheelIncrement
        {
            // Stored on the value field, but tBar_MouseWheel reads it too, so one setting drives
            // the wheel on both the fader and the field.
            get { return txt_Value.MouseWheelIncrement; }
            set { txt_Value.MouseWheelIncrement = value; }
        }

        [Description("键盘上下键的步进值"), Category("附加属性")]
        public float UpDownKeyIncrement
        {
            get { return txt_Value.UpDownKeyIncrement; }
            set { txt_Value.UpDownKeyIncrement = value; }
        }

        [Description("键盘左右键的步进值"), Category("附加属性")]
        public float LeftRightKeyIncrement
        {
            get { return txt_Value.LeftRightKeyIncrement; }
            set { txt_Value.LeftRightKeyIncrement = value; }
        }

        /// <summary>
        /// Step of the fader's keys, in the units of Value.
        /// </summary>
        [Description("小步进值"), Category("附加属性")]
        public float SmallChange
        {
            get { return _smallChange; }
            // Convert.ToInt32 rounds half to even: 0.25 at one place is 2.5 steps and becomes 2.
            // ApplyRange applies it again when Places changes.
            set { _smallChange = value; tBar.SmallChange = Convert.ToInt32(value * PerUnit); }
        }

        /// <summary>
        /// 静音: 1 muted, 0 not.
        /// </summary>
        [Description("静音"), Category("附加属性")]
        public byte MuteValue
        {
            get { return _muteValue; }
            // Only repaints; a stored 2 draws as off and the next click makes it 1.
            set { _muteValue = value; Invalidate(false); }
        }

        /// <summary>
        /// 反相: 1 inverted, 0 not.
        /// </summary>
        [Description("反相"), Category("附加属性")]
        public byte PhaseValue
        {
            get { return _phaseValue; }
            // Drawn with the label 180° when 1 and 0° otherwise.
            set { _phaseValue = value; Invalidate(false); }
        }

        /// <summary>
        /// 指示通道是否选中: fills the channel button with ActiveColor.
        /// </summary>
        [Description("指示通道是否选中"), Category("附加属性")]
        public bool Activity
        {
            get { return _activity; }
            // The fader paints itself, so it gets the flag and its own repaint as well as the
            // strip.
            set { _activity = value; tBar.Activity = value; tBar.Invalidate(false); Invalidate(false); }
        }

        /// <summary>
        /// 是否显示滤波曲线: fills the filter button with FilterColor.
        /// </summary>
        [Description("是否显示滤波曲线"), Category("附加属性")]
        public bool ShowFilter
        {
            get { return _showFilter; }
            // The filter click goes through this setter, so the strip is repainted before
            // FilterButtonClick runs.
            set { _showFilter = value; Invalidate(false); }
        }

        [Description("是否有滤波按钮"), Category("附加属性")]
        public bool FilterButton
        {
            get { return _filterButton; }
            // When off, the channel button widens to the full width and clicks in the filter
            // corner go to it.
            set { _filterButton = value; Invalidate(false); }
        }

        [Description("滤波曲线颜色"), Category("附加属性")]
        public Color FilterColor
        {
            get { return _filterColor; }
            set { _filterColor = value; Invalidate(false); }
        }

        [Description("是否有反相按钮"), Category("附加属性")]
        public bool ShowPhase
        {
            get { return _showPhase; }
            // When off, the mute button takes the full width and the phase area is neither drawn
            // nor hit.
            set { _showPhase = value; Invalidate(false); }
        }

        [Description("是否显示数值框"), Category("附加属性")]
        public bool ShowUpDown
        {
            get { return _showUpDown; }
            // Hiding the field lowers ButtonsTop by 20 px, which LayoutParts hands to the fader.
            set { _showUpDown = value; txt_Value.Visible = value; LayoutParts(); }
        }

        /// <summary>
        /// 锁定输出名称: the drop-down arrow is hidden and DownClick is not raised.
        /// </summary>
        [Description("锁定输出名称"), Category("附加属性")]
        public bool LockOutText
        {
            get { return _lockOutText; }
            set { _lockOutText = value; Invalidate(false); }
        }

        /// <summary>
        /// 是否显示输出名称 (the bottom row).
        /// </summary>
        [Description("是否显示输出名称"), Category("附加属性")]
        public bool OutTextisible
        {
            get { return _outTextVisible; }
            // Hiding the row lowers ButtonsTop by 24 px, which the fader gains.
            set { _outTextVisible = value; LayoutParts(); Invalidate(false); }
        }

        [Description("输出名称"), Category("附加属性")]
        public string OutText
        {
            get { return _outText; }
            set { _outText = value; Invalidate(false); }
        }

        /// <summary>
        /// Name of the channel in the device data, for example "Out0" or "Main".
        /// </summary>
        [Description("通道名称"), Category("附加属性")]
        public string ChannelName
        {
            get { return _channelName; }
            // Only stored; neither painting nor hit testing reads it.
            set { _channelName = value; }
        }

        /// <summary>
        /// This and the next four properties are only stored; nothing in this class reads them.
        /// </summary>
        public int ChannelId { get; set; }

        public string ControlIndex { get; set; }

        public byte SiteY { get; set; }

        public byte SideX { get; set; }

        public byte Speaker { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public override string Text
        {
            // The attributes let the designer show and save Text; OnPaint draws it in the channel
            // button, so setting it repaints.
            get { return base.Text; }
            set { base.Text = value; Invalidate(false); }
        }

        public Font TextFont
        {
            get { return _textFont; }
            set { _textFont = value; Invalidate(false); }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; Invalidate(false); }
        }

        /// <summary>
        /// Look of the channel button; Box is the only one.
        /// </summary>
        public TitleMode TitleType
        {
            get { return _titleType; }
            // Setting it does not repaint, since painting ignores it.
            set { _titleType = value; }
        }

        public Color TitleBoxColor
        {
            get { return _titleBoxColor; }
            set { _titleBoxColor = value; Invalidate(false); }
        }

        public Color ActiveColor
        {
            get { return _activeColor; }
            set { _activeColor = value; Invalidate(false); }
        }

        /// <summary>
        /// Colour of the fader's filled part.
        /// </summary>
        public Color TrackBarColor
        {
            // Forwarded straight to the fader, which repaints itself; the strip is not
            // invalidated.
            get { return tBar.TrackBarColor; }
            set { tBar.TrackBarColor = value; }
        }

        /// <summary>
        /// Colour of the fader's groove.
        /// </summary>
        public Color TrackBarBackColor
        {
            get { return tBar.TrackLineColor; }
            set { tBar.TrackLineColor = value; }
        }

        /// <summary>
        /// Scale: a long mark every TickFrequency, a short one every SmallTickFrequency, and a
        /// number at every TickLargeStep-th long mark, counted from MaxValue down.
        /// </summary>
        public int TickFrequency
        {
            // In units of Value, not fader steps; DrawScale counts both frequencies down from
            // MaxValue.
            get { return _tickFrequency; }
            set { _tickFrequency = value; Invalidate(false); }
        }

        public int SmallTickFrequency
        {
            get { return _smallTickFrequency; }
            set { _smallTickFrequency = value; Invalidate(false); }
        }

        public int TickLargeStep
        {
            get { return _tickLargeStep; }
            set { _tickLargeStep = value; Invalidate(false); }
        }

        /// <summary>
        /// 按钮是否用图片: the channel, mute and phase buttons draw their images when set, and
        /// plain shapes otherwise.
        /// </summary>
        public bool ButtonImage
        {
            get { return _buttonImage; }
            set { _buttonImage = value; Invalidate(false); }
        }

        /// <summary>
        /// Images of the channel button: normal, under the mouse, pressed.
        /// </summary>
        public Image NormalImage
        {
            // Drawn while the mouse is not on the channel button.
            get { return _normalImage; }
            set { _normalImage = value; Invalidate(false); }
        }

        /// <summary>
        /// Drawn while the mouse is on the channel button and no mouse button is held.
        /// </summary>
        public Image HoverImage
        {
            get { return _hoverImage; }
            set { _hoverImage = value; Invalidate(false); }
        }

        public Image DownImage
        {
            get { return _downImage; }
            set { _downImage = value; Invalidate(false); }
        }

        public Image MuteImage
        {
            // Drawn while MuteValue is 1; UnMuteImage otherwise.
            get { return _muteImage; }
            set { _muteImage = value; Invalidate(false); }
        }

        public Image UnMuteImage
        {
            get { return _unMuteImage; }
            set { _unMuteImage = value; Invalidate(false); }
        }

        public Image PhaseImage
        {
            get { return _phaseImage; }
            set { _phaseImage = value; Invalidate(false); }
        }

        public Image UnPhaseImage
        {
            get { return _unPhaseImage; }
            set { _unPhaseImage = value; Invalidate(false); }
        }

        #endregion

        #region Events

        [Description("控件的Value值被用户改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// Passes the fader's own MouseEventArgs, so its coordinates are relative to the fader, not
        /// the strip.
        /// </summary>
        [Description("松开推子时触发"), Category("附加属性")]
        public event MouseEventHandler BarMouseUp;

        [Description("静音按钮点击后触发, MuteValue 已翻转"), Category("附加属性")]
        public event EventHandler MuteButtonClick;

        [Description("反相按钮点击后触发, PhaseValue 已翻转"), Category("附加属性")]
        public event EventHandler PhaseButtonClick;

        [Description("通道按钮点击时触发"), Category("附加属性")]
        public event EventHandler ChannelClick;

        [Description("滤波按钮点击后触发, ShowFilter 已翻转"), Category("附加属性")]
        public event EventHandler FilterButtonClick;

        [Description("输出名称下拉按钮点击时触发"), Category("附加属性")]
        public event EventHandler DownClick;

        #endregion

        /// <summary>
        /// Fader steps per unit of Value.
        /// </summary>
        private float PerUnit
        {
            // One place gives 10 steps per unit; zero places gives 1.
            get { return (float)Math.Pow(10, _places); }
        }

        /// <summary>
        /// Max is checked before min, so when MinValue is above MaxValue the result is MinValue.
        /// </summary>
        private float Limit(float v)
        {
            if (v > _maxValue) v = _maxValue;
            if (v < _minValue) v = _minValue;
            return v;
        }

        /// <summary>
        /// At one place on -40..0: SetRange(-400, 0) and SmallChange 10. The range is set before
        /// ShowValue so the fader takes the scaled value, and the strip repaints because the scale
        /// depends on the range.
        /// </summary>
        private void ApplyRange()
        {
            tBar.SetRange(Convert.ToInt32(_minValue * PerUnit), Convert.ToInt32(_maxValue * PerUnit));
            tBar.SmallChange = Convert.ToInt32(_smallChange * PerUnit);
            txt_Value.MaxValue = _maxValue;
            txt_Value.MinValue = _minValue;
            _value = Limit(_value);
            ShowValue();
            Invalidate(false);
        }

        private void ShowValue()
        {
            // Convert.ToInt32 rounds to the nearest step: -12.34 at one place becomes -123 on the
            // fader, while the field gets -12.34 unrounded.
            tBar.Value = Convert.ToInt32(_value * PerUnit);
            txt_Value.Value = _value;
        }

        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        private void tBar_Scroll(object sender, EventArgs e)
        {
            // Reads the step back: -123 / 10 gives -12.3. ShowValue is not called, since the fader
            // already shows this value.
            _value = tBar.Value / PerUnit;
            txt_Value.Value = _value;
            RaiseValueChanged();
        }

        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null)
                BarMouseUp(this, e);
        }

        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // Only the sign of Delta counts, one increment per event. From -0.5 with increment 1,
            // wheel up gives Limit(0.5) = 0.
            float v = Limit(_value + (e.Delta > 0 ? MouseWheelIncrement : -MouseWheelIncrement));
            // At a limit the value does not move, so the event is not raised again: at 0, Limit(1)
            // is still 0.
            if (v == _value) return;
            _value = v;
            ShowValue();
            RaiseValueChanged();
        }

        private void txt_Value_ValueChanged(object sender, EventArgs e)
        {
            // This path does not call Limit; the value is taken as the field reports it and copied
            // to the fader.
            _value = txt_Value.Value;
            tBar.Value = Convert.ToInt32(_value * PerUnit);
            RaiseValueChanged();
        }

        #region Layout and painting

        private int ButtonsTop
        {
            // Height 300 with both lower rows shown: 300 - 24 - 20 - 20 - 2 = 234, so the mute row
            // spans 234..254, the field starts at 256 and the output row at 277.
            get { return Height - (_outTextVisible ? OutTextHeight : 0) - (_showUpDown ? ValueHeight + 2 : 0) - ButtonHeight - 2; }
        }

        private Rectangle TitleRect
        {
            // Width 60 with the filter button: 36 px wide from x 2, leaving x 42..56 for
            // FilterRect.
            get { return new Rectangle(2, 2, Width - (_filterButton ? 24 : 4), TitleHeight); }
        }

        private Rectangle FilterRect
        {
            get { return new Rectangle(Width - 18, 6, 14, 12); }
        }

        private Rectangle MuteRect
        {
            // Width 60 with phase: mute spans x 2..29 and PhaseRect x 31..58.
            get { return new Rectangle(2, ButtonsTop, _showPhase ? Width / 2 - 3 : Width - 4, ButtonHeight); }
        }

        private Rectangle PhaseRect
        {
            get { return new Rectangle(Width / 2 + 1, ButtonsTop, Width / 2 - 3, ButtonHeight); }
        }

        private Rectangle OutTextRect
        {
            // Height 300 gives a 21 px row at y 277.
            get { return new Rectangle(2, Height - OutTextHeight + 1, Width - 4, OutTextHeight - 3); }
        }

        private void LayoutParts()
        {
            // Fills from the fader's top to 4 px above the buttons (234 - 26 - 4 = 204 for Height
            // 300), but never less than 14 px, the tracker plus both indents.
            tBar.Height = Math.Max(TrackerThick + 2 * BarIndent, ButtonsTop - tBar.Top - 4);
            // Placed right under the mute row even while hidden, so showing it needs no further
            // layout.
            txt_Value.SetBounds(2, ButtonsTop + ButtonHeight + 2, Width - 4, ValueHeight);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Every row position derives from Height, so the fader and field are placed again on
            // each resize.
            LayoutParts();
        }

        private Part HitTest(Point p)
        {
            // The channel button is tested first. The filter, phase and output rectangles are
            // computed even when hidden, so each is tested only while its part is shown.
            if (TitleRect.Contains(p)) return Part.Title;
            if (_filterButton && FilterRect.Contains(p)) return Part.Filter;
            if (MuteRect.Contains(p)) return Part.Mute;
            if (_showPhase && PhaseRect.Contains(p)) return Part.Phase;
            if (_outTextVisible && OutTextRect.Contains(p)) return Part.OutText;
            return Part.None;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Part p = HitTest(e.Location);
            // Repaints only when the part under the mouse changes, not on every move.
            if (p == _hot) return;
            _hot = p;
            Invalidate(false);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hot = Part.None;
            // Clearing _pressed here keeps the channel button from staying pressed if the button
            // is released outside the strip.
            _pressed = false;
            Invalidate(false);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _pressed = true;
            Invalidate(false);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _pressed = false;
            Invalidate(false);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only left clicks act; other buttons still update the pressed look through
            // OnMouseDown and OnMouseUp.
            if (e.Button != MouseButtons.Left) return;
            switch (HitTest(e.Location))
            {
                case Part.Title:
                    if (ChannelClick != null) ChannelClick(this, e);
                    break;
                case Part.Filter:
                    // Flipped through the property setters, so the strip repaints and handlers
                    // read the new state.
                    ShowFilter = !_showFilter;
                    if (FilterButtonClick != null) FilterButtonClick(this, e);
                    break;
                case Part.Mute:
                    MuteValue = (byte)(_muteValue == 1 ? 0 : 1);
                    if (MuteButtonClick != null) MuteButtonClick(this, e);
                    break;
                case Part.Phase:
                    PhaseValue = (byte)(_phaseValue == 1 ? 0 : 1);
                    if (PhaseButtonClick != null) PhaseButtonClick(this, e);
                    break;
                case Part.OutText:
                    // A locked row takes the click but raises nothing.
                    if (!_lockOutText && DownClick != null) DownClick(this, e);
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            // Centred on one line, trimmed with an ellipsis when too long; shared by the channel
            // text, toggles and output text.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            sf.FormatFlags = StringFormatFlags.NoWrap;

            // Channel button.
            Rectangle title = TitleRect;
            // Normal unless the mouse is on the channel button, then pressed or hover. A null
            // image is just skipped; the box and text are still drawn.
            Image img = _hot != Part.Title ? _normalImage : (_pressed ? _downImage : _hoverImage);
            if (_buttonImage && img != null)
                g.DrawImage(img, title);
            // Painted after the image, so an opaque ActiveColor covers it.
            if (_activity)
                using (SolidBrush b = new SolidBrush(_activeColor))
                    g.FillRectangle(b, title);
            using (Pen p = new Pen(_titleBoxColor))
                g.DrawRectangle(p, title);
            using (SolidBrush b = new SolidBrush(_textColor))
                g.DrawString(Text, _textFont, b, title, sf);

            // Filter button.
            if (_filterButton)
            {
                Rectangle fr = FilterRect;
                if (_showFilter)
                    using (SolidBrush b = new SolidBrush(_filterColor))
                        g.FillRectangle(b, fr);
                using (Pen p = new Pen(_filterColor))
                    g.DrawRectangle(p, fr);
            }

            // Drawn before the toggles, to the right of the fader.
            DrawScale(g);

            // Red fill while muted, orange for phase, unless ButtonImage and the image are set.
            DrawToggle(g, MuteRect, _muteValue == 1, _muteImage, _unMuteImage, "MUTE", Color.FromArgb(200, 40, 40), sf);
            if (_showPhase)
                DrawToggle(g, PhaseRect, _phaseValue == 1, _phaseImage, _unPhaseImage, _phaseValue == 1 ? "180°" : "0°", Color.FromArgb(230, 140, 0), sf);

            // Output text with its drop-down arrow, on the placeholder art ChControl uses too.
            if (_outTextVisible)
            {
                Rectangle or = OutTextRect;
                // The locked art is drawn when the drop-down is refused, so the row looks
                // disabled.
                g.DrawImage(_lockOutText ? Properties.Resources.nodown : Properties.Resources.down, or);
                using (Pen p = new Pen(_titleBoxColor))
                    g.DrawRectangle(p, or);
                // When unlocked, the text keeps 10 px clear on the right for the arrow.
                Rectangle tr = new Rectangle(or.X, or.Y, or.Width - (_lockOutText ? 0 : 10), or.Height);
                using (SolidBrush b = new SolidBrush(_textColor))
                    g.DrawString(_outText, _smallFont, b, tr, sf);
                if (!_lockOutText)
                {
                    // A 6 px wide, 4 px tall triangle centred 7 px from the right edge.
                    int cx = or.Right - 7, cy = or.Top + or.Height / 2;
                    using (SolidBrush b = new SolidBrush(_textColor))
                        g.FillPolygon(b, new Point[] { new Point(cx - 3, cy - 2), new Point(cx + 3, cy - 2), new Point(cx, cy + 2) });
                }
            }
        }

        /// <summary>
        /// A mute or phase button: its image when ButtonImage is on and the image is set,
        /// otherwise a box filled with onColor while on.
        /// </summary>
        private void DrawToggle(Graphics g, Rectangle r, bool on, Image onImage, Image offImage, string text, Color onColor, StringFormat sf)
        {
            // With an image, the return skips the box and label, so the image must carry its own
            // state.
            Image img = on ? onImage : offImage;
            if (_buttonImage && img != null)
            {
                g.DrawImage(img, r);
                return;
            }
            if (on)
                using (SolidBrush b = new SolidBrush(onColor))
                    g.FillRectangle(b, r);
            using (Pen p = new Pen(_titleBoxColor))
                g.DrawRectangle(p, r);
            using (SolidBrush b = new SolidBrush(_textColor))
                g.DrawString(text, _smallFont, b, r, sf);
        }

        /// <summary>
        /// Marks to the right of the fader, level with the tracker's centre at each value.
        /// </summary>
        private void DrawScale(Graphics g)
        {
            // An empty or inverted range is skipped; it would otherwise divide by zero in the y
            // formula.
            if (_maxValue <= _minValue) return;
            // Centre of the tracker at MaxValue: a fader at top 26 gives 26 + 2 + 5 = 33.
            float top = tBar.Top + BarIndent + TrackerThick / 2f;
            // Travel of the tracker's centre: height 204 gives 204 - 4 - 10 = 190, so on -40..0
            // the mark for -10 sits at 33 + 190 * 10 / 40 = 80.5.
            float span = tBar.Height - 2 * BarIndent - TrackerThick;
            float x = tBar.Right + 2;
            // Number of short intervals: 40 / 2 = 20, so 21 marks including both ends.
            int count = (int)Math.Round((_maxValue - _minValue) / _smallTickFrequency);
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            using (Pen p = new Pen(_textColor))
            using (SolidBrush b = new SolidBrush(_textColor))
            {
                int large = 0;
                for (int i = 0; i <= count; i++)
                {
                    float v = _maxValue - i * _smallTickFrequency;
                    float y = top + span * (_maxValue - v) / (_maxValue - _minValue);
                    // Long when the distance from MaxValue is a multiple of TickFrequency, with a
                    // small float tolerance: from 0, -10 leaves 0 (long) and -12 leaves 2 (short).
                    bool isLarge = Math.Abs(Math.IEEERemainder(_maxValue - v, _tickFrequency)) < 0.001;
                    // Long marks are 6 px, short ones 3 px.
                    g.DrawLine(p, x, y, x + (isLarge ? 6 : 3), y);
                    if (!isLarge) continue;
                    // Numbers every TickLargeStep-th long mark starting at MaxValue, with no
                    // decimals: step 2 on -40..0 labels 0, -20 and -40.
                    if (large++ % _tickLargeStep == 0)
                        g.DrawString(v.ToString("0"), _smallFont, b, x + 7, y, sf);
                }
            }
        }

        #endregion
    }
}
