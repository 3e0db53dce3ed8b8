/*
 * A custom-painted horizontal strip of buttons held in a ButtonItemCollection. OnPaint lays the
 * visible items out left to right and stores each item's rectangle. It fills each rectangle either
 * with an image for the item's state or with a rounded gradient whose colours depend on selection,
 * mouse state and enabled flags. The mouse handlers hit-test against those stored rectangles,
 * update each item's MouseState and IsSelect, change the selection on mouse down, and raise
 * SelectedItemChanged, SelectedIndexChanged and ButtonClick. The selected item, its index and its
 * name are kept in step by the selection setters and OnMouseDown, and the control's height stays
 * pinned to ItemSize.Height.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


namespace AppControl
{
    /// <summary>
    /// DefaultEvent makes a double-click in the designer generate a SelectedIndexChanged handler.
    /// </summary>
    [DefaultProperty("Items"), DefaultEvent("SelectedIndexChanged")]
    public class MyButtonList : Control
    {
        #region 字段
        /// <summary>
        /// Keys for the two selection events in the inherited Events list. Each static object is a
        /// unique identity shared by every instance, so the class needs no delegate field per
        /// event.
        /// </summary>
        private static readonly object EventSelectedIndexChanged = new object();
        private static readonly object EventSelectedItemChanged = new object();

        private ButtonItemCollection _items = null;
        /// <summary>
        /// The size used for every item. Its height also becomes the control's height, through
        /// ItemSize and OnSizeChanged.
        /// </summary>
        private Size _itemSize = new Size(30, 20);
        private Size _imageSize = new Size(48, 48);
        private int _itemSpace = 5;
        /// <summary>
        /// The item's position in Items, with hidden and disabled items counted. It starts at 0,
        /// which matches SelectedItem's fallback to the first item.
        /// </summary>
        private int _selectedIndex = 0;
        private Color _selectColor = Color.FromArgb(50, 208, 50);
        private Color _normalColor = Color.FromArgb(128, 208, 255);

        private RoundStyle _roundStyle = RoundStyle.All;
        private int _radius = 4;
        /// <summary>
        /// When true, OnPaint colours items by their IsSelect flag instead of by whether they are
        /// the selected item.
        /// </summary>
        private bool _multiSelect = false;
        /// <summary>
        /// Stays null until a selection is made or SelectedItem is first read. OnPaint's image mode
        /// checks this field directly, so it can see null where the property would return the first
        /// item.
        /// </summary>
        private ButtonItem _selectedItem = null; //选中
        private string _selectedName = "";

        private bool _drawImage = false;

        [Description("边框颜色"), Category("附加属性")]
        Color _borderColor = Color.FromArgb(200, 255, 255, 255);
        #endregion

        #region 构造函数
        public MyButtonList()
        {
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer give double-buffered
            // painting done entirely in OnPaint. SupportsTransparentBackColor must be on before
            // Initialize assigns Color.Transparent, because Control throws for a transparent
            // BackColor otherwise.
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.Selectable
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Opaque, false);
            UpdateStyles();

            Initialize();
        }
        #endregion

        #region 属性

        /// <summary>
        /// 获取集合控件
        /// </summary>
        [Description("按钮"), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonItemCollection Items
        {
            get
            {
                // The collection is created on first read, bound to this control. The selection
                // setters check _items instead, so they do nothing until this getter has run once.
                if (_items == null)
                {
                    _items = new ButtonItemCollection(this);
                }

                return _items;
            }
        }

        /// <summary>
        /// 获取或设置 Item 的大小
        /// </summary>
        [Description("Item 的大小")]
        public Size ItemSize
        {
            set
            {
                _itemSize = value;
                // Copies the new item height to the control. OnSizeChanged repeats this on every
                // resize, so the two heights stay equal.
                this.Height = _itemSize.Height;
            }
            get { return _itemSize; }
        }

        /// <summary>
        /// 获取或设置 项与项之间的间隔
        /// </summary>
        [Description("项与项之间的间隔")]
        public int ItemSpace
        {
            set
            {
                _itemSpace = value;
                this.Invalidate();
            }
            get { return _itemSpace; }
        }

        /// <summary>
        /// 获取或设置圆角路径
        /// </summary>
        [Description("圆角路径样式"), DefaultValue(typeof(RoundStyle), "1"), Category("附加属性")]
        public RoundStyle RoundStyle
        {
            set
            {
                // Repaints only when the style actually changes.
                if (_roundStyle != value)
                {
                    _roundStyle = value;
                    this.Invalidate();
                }
            }
            get { return _roundStyle; }
        }

        /// <summary>
        /// 获取或设置圆弧大小
        /// </summary>
        [Category("附加属性"), DefaultValue(4), Description("圆弧大小")]
        public int Radius
        {
            set
            {
                if (_radius != value)
                {
                    // Values below 1 are raised to 1, so 0 or -5 become 1. The check above
                    // compares the raw value, so setting 0 when the radius is already 1 still
                    // reassigns it and repaints.
                    _radius = value < 1 ? 1 : value;
                    this.Invalidate();
                }
            }
            get { return _radius; }
        }

        /// <summary>
        /// 获取 正常背景颜色
        /// </summary>
        [Category("附加属性")]
        [DefaultValue(typeof(Color)), Description("正常背景颜色")]
        public virtual Color NormalColor
        {
            get { return _normalColor; }
            set { _normalColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 获取 选中背景颜色
        /// </summary>
        [Description("选中背景颜色"), DefaultValue(typeof(Color)), Category("附加属性")]
        public virtual Color SelectColor
        {
            get { return _selectColor; }
            set { _selectColor = value; this.Invalidate(); }
        }


        /// <summary>
        /// 获取或设置 选中 Item
        /// </summary>
        [Browsable(false), Description("当前选中的 Item")]
        public ButtonItem SelectedItem
        {
            get
            {
                // When nothing is selected it falls back to the first item and stores it, so
                // merely reading this property can change _selectedItem. With an empty collection
                // it returns null.
                if (_selectedItem == null && Items.Count != 0) _selectedItem = Items[0];
                return _selectedItem;
            }
        }

        /// <summary>
        /// 获取或设置 选中 Item 的索引
        /// </summary>
        [Browsable(false)]
        [Description("选中 Item 的索引")]
        public int SelectedIndex
        {
            set
            {
                if (_items == null) return;
                // Only the upper bound is checked. An index at or past Count is ignored, while a
                // negative one reaches the list indexer, which throws ArgumentOutOfRangeException.
                if (value >= _items.Count) return;
                // Sets the index, item and name together, without raising either selection event
                // and without repainting.
                _selectedIndex = value;
                _selectedItem = _items[_selectedIndex];
                _selectedName = _items[_selectedIndex].Name;
            }
            get { return _selectedIndex; }
        }

        /// <summary>
        /// 选中 Item 的索引
        /// </summary>
        [Browsable(false)]
        [Description("选中 Item 的索引")]
        public string SelectedName
        {
            set
            {
                if (_items == null) return;
                // Selects the first item whose Name equals value, using ordinal string comparison.
                // If none matches, all three selection fields keep their old values.
                for (int i = 0; i < _items.Count; i++)
                {
                    if (_items[i].Name == value)
                    {
                        _selectedName = value;
                        _selectedIndex = i;
                        _selectedItem = _items[i];
                        break;
                    }
                }
            }
            get { return _selectedName; }
        }

        /// <summary>
        /// 是否多选
        /// </summary>
        [DefaultValue(false), Category("附加属性"), Description("是否允许多选")]
        public bool MutiSelect
        {
            // Changes only which flag OnPaint uses for colour, and does not repaint. OnMouseUp
            // toggles IsSelect in both modes.
            set { _multiSelect = value; }
            get { return _multiSelect; }
        }

        public Color BorderColor
        {
            set
            {
                _borderColor = value;
                this.Invalidate();
            }
            get { return _borderColor; }
        }

        /// <summary>
        /// 对于按钮的项，是否采用画图片的形式呈现
        /// </summary>
        [Category("附加属性"), Description("对于按钮的项，是否采用画图片的形式呈现")]
        public bool DrawImage
        {
            set
            {
                _drawImage = value;
                // Invalidate(false) repaints this control without also invalidating its child
                // controls.
                this.Invalidate(false);
            }
            get
            {
                return _drawImage;
            }
        }
        protected override Size DefaultSize
        {
            get
            {
                // The height of 20 matches the default ItemSize height.
                return new Size(300, 20);
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 当选中的索引发生改变时触发
        /// </summary>
        public event EventHandler SelectedIndexChanged
        {
            // Handlers are stored in the component's EventHandlerList under the static key, and
            // OnSelectedIndexChanged reads them back with the same key.
            add { base.Events.AddHandler(MyButtonList.EventSelectedIndexChanged, value); }
            remove { base.Events.RemoveHandler(MyButtonList.EventSelectedIndexChanged, value); }
        }

        /// <summary>
        /// 当选中项发生改变时触发
        /// </summary>
        public event EventHandler SelectedItemChanged
        {
            add { base.Events.AddHandler(MyButtonList.EventSelectedItemChanged, value); }
            remove { base.Events.RemoveHandler(MyButtonList.EventSelectedItemChanged, value); }
        }

        #endregion

        #region 方法

        private void Initialize()
        {
            // This works only because the constructor enabled SupportsTransparentBackColor before
            // calling here.
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// Recomputes every visible item's Rectangle on each paint, so the mouse handlers always
        /// hit-test against the layout of the latest paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // All items share one top edge and start at the padding corner. For example,
            // Padding.Left 0, item width 30 and space 5 place items at x = 0, 35 and 70.
            int left = Padding.Left;
            int top = Padding.Top;
            foreach (ButtonItem item in Items)
            {
                // Hidden items are skipped and do not move the x position forward.
                if (!item.Visible) continue;
                Rectangle rect = new Rectangle(left, top, _itemSize.Width, _itemSize.Height);
                item.Rectangle = rect;

                // Image mode ignores MutiSelect, IsSelect and MouseState and uses only the
                // selected, normal and disabled images. A missing image leaves that item's
                // background undrawn, but its text is still drawn.
                if (_drawImage)
                {
                    if (item.Enable)
                    {
                        // This compares against the _selectedItem field, not the SelectedItem
                        // property, so while the field is null no item shows ImageSelected.
                        if (item == _selectedItem)
                        {
                            //选中了，则画指定的选择后的图标
                            if (item.ImageSelected != null)
                            {
                                DrawHelper.RendererBackground(g, rect, item.ImageSelected, false);
                            }
                        }
                        else
                        {
                            //未选中，则画普通状态的背景图片
                            if (item.ImageNormal != null)
                            {
                                DrawHelper.RendererBackground(g, rect, item.ImageNormal, false);
                            }
                        }
                    }
                    else
                    {
                        //如果该选项不可用，则画不可用状态的背景图片
                        if (item.ImageEnable != null)
                        {
                            DrawHelper.RendererBackground(g, rect, item.ImageEnable, false);
                        }
                    }
                }
                else
                {
                    //画边框
                    Color borderColor = Color.FromArgb(200, 255, 255, 255);

                    // For hover and pressed, only the start colour is swapped for a GetColor
                    // variant (with different arguments for each state), giving a vertical
                    // gradient into the base colour. Every other state, Focused included, uses one
                    // flat colour.
                    Color color1;
                    Color color2;
                    if (this.Enabled)
                    {
                        // In single-select mode only the item identical to _selectedItem is
                        // highlighted. In multi-select mode every item whose IsSelect is set is
                        // highlighted.
                        if (!this._multiSelect)
                        {
                            if (item == _selectedItem)
                            {
                                switch (item.MouseState)
                                {
                                    case ControlState.Hover:
                                        color1 = _selectColor.GetColor(0, -13, -8, -3);
                                        color2 = _selectColor;
                                        break;
                                    case ControlState.Pressed:
                                        color1 = _selectColor.GetColor(0, -35, -24, -9);
                                        color2 = _selectColor;
                                        break;
                                    default:
                                        color1 = _selectColor;
                                        color2 = _selectColor;
                                        break;
                                }
                            }
                            else
                            {
                                switch (item.MouseState)
                                {
                                    case ControlState.Hover:
                                        color1 = _normalColor.GetColor(0, -13, -8, -3);
                                        color2 = _normalColor;
                                        break;
                                    case ControlState.Pressed:
                                        color1 = _normalColor.GetColor(0, -35, -24, -9);
                                        color2 = _normalColor;
                                        break;
                                    default:
                                        color1 = _normalColor;
                                        color2 = _normalColor;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            if (item.IsSelect)
                            {
                                switch (item.MouseState)
                                {
                                    case ControlState.Hover:
                                        color1 = _selectColor.GetColor(0, -13, -8, -3);
                                        color2 = _selectColor;
                                        break;
                                    case ControlState.Pressed:
                                        color1 = _selectColor.GetColor(0, -35, -24, -9);
                                        color2 = _selectColor;
                                        break;
                                    default:
                                        color1 = _selectColor;
                                        color2 = _selectColor;
                                        break;
                                }
                            }
                            else
                            {
                                switch (item.MouseState)
                                {
                                    case ControlState.Hover:
                                        color1 = _normalColor.GetColor(0, -13, -8, -3);
                                        color2 = _normalColor;
                                        break;
                                    case ControlState.Pressed:
                                        color1 = _normalColor.GetColor(0, -35, -24, -9);
                                        color2 = _normalColor;
                                        break;
                                    default:
                                        color1 = _normalColor;
                                        color2 = _normalColor;
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A disabled control greys every item, whatever its selection or mouse
                        // state.
                        color1 = SystemColors.ControlDark;
                        color2 = SystemColors.ControlDark;
                    }
                    // A disabled item is greyed even when the control is enabled, overriding the
                    // colours chosen above.
                    if (!item.Enable)
                    {
                        color1 = SystemColors.ControlDark;
                        color2 = SystemColors.ControlDark;
                    }
                    // Draws the rounded fill using the local border colour and the RoundStyle and
                    // Radius properties.
                    RenderHelper.RenderBackgroundInternal(g,
                        item.Rectangle, color1, color2, borderColor, this.RoundStyle, Radius, 1.0F,
                        true, false, LinearGradientMode.Vertical);
                }
                // Text is drawn in both modes, on top of the background.
                if (!string.IsNullOrEmpty(item.Text))
                {
                    //画出该选项的名称

                    //取得所占的大小，用于剧中
                    int textWidth = (int)g.MeasureString(item.Text, Font).Width;
                    // The text box spans the item's full width and the measured text height, and
                    // TextRenderer centres the text inside it.
                    int textHeight = (int)g.MeasureString(item.Text, Font).Height;
                    Rectangle textrect = new Rectangle();
                    textrect.X = rect.X;
                    // Y is computed from the item height alone and counted from the control's top
                    // edge. For example, an item height of 20 and a text height of 13 give Y = 3.
                    textrect.Y = (rect.Height - textHeight) / 2;
                    textrect.Height = textHeight;
                    textrect.Width = rect.Width;

                    TextFormatFlags tff = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    TextRenderer.DrawText(g, item.Text, Font, textrect, ForeColor, tff);
                }


                // Moves right by the item width plus the spacing. Hidden items never reach this
                // line.
                left += rect.Width + _itemSpace;
            }
        }

        /// <summary>
        /// On every move, each item's state is recalculated and only its own rectangle is
        /// invalidated. Nothing happens in the designer.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!this.DesignMode)
            {
                Point point = e.Location;
                foreach (ButtonItem item in this.Items)
                {
                    // Disabled items are forced back to Normal, so they never show hover.
                    if (!item.Enable)
                    {
                        item.MouseState = ControlState.Normal;
                        Invalidate(item.Rectangle);
                    }
                    else
                    {
                        // A pressed item keeps Pressed while the pointer moves, even off its
                        // rectangle, until OnMouseUp replaces it.
                        if (item.MouseState == ControlState.Pressed)
                        {
                            continue;
                        }

                        if (item.Rectangle.Contains(point))
                        {
                            item.MouseState = ControlState.Hover;
                            Invalidate(item.Rectangle);
                        }
                        else
                        {
                            item.MouseState = ControlState.Normal;
                            Invalidate(item.Rectangle);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets every item to Normal except the enabled selected item, which keeps its Pressed or
        /// Focused look after the pointer leaves. Reading SelectedItem here may also select the
        /// first item lazily.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (!this.DesignMode)
            {
                foreach (ButtonItem item in this.Items)
                {
                    if (item != this.SelectedItem || !item.Enable)
                    {
                        item.MouseState = ControlState.Normal;
                        Invalidate(item.Rectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Clicking an enabled item that is not selected makes it the selection and raises
        /// SelectedItemChanged, then SelectedIndexChanged. Clicking the selected item only marks it
        /// Pressed, and every other enabled item is reset to Normal.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!this.DesignMode)
            {
                Point point = e.Location;
                // index counts every item, disabled ones included, so it equals the item's
                // position in Items.
                int index = 0;
                foreach (ButtonItem item in this.Items)
                {
                    if (!item.Enable)
                    {
                        item.MouseState = ControlState.Normal;
                        Invalidate(item.Rectangle);
                        // Disabled items still advance the index, which keeps it aligned with list
                        // positions.
                        index++;
                    }
                    else
                    {
                        if (item.Rectangle.Contains(point))
                        {
                            // The SelectedItem getter may have just chosen the first item. So a
                            // first click on the first item, before any selection, counts as
                            // clicking the selected item.
                            if (item != this.SelectedItem)
                            {
                                _selectedItem = item;
                                _selectedName = item.Name;
                                // SelectedItemChanged handlers already see the new item, name and
                                // index.
                                _selectedIndex = index;
                                OnSelectedItemChanged(EventArgs.Empty);
                                // Recomputed from the collection after the handlers have run.
                                // GetIndexOfRange returns -1 if a handler removed the item.
                                _selectedIndex = Items.GetIndexOfRange(item);
                                OnSelectedIndexChanged(EventArgs.Empty);
                                // A full repaint is needed because both the old and the new
                                // selection change colour.
                                Invalidate();
                            }
                            else
                            {
                                // Pressed is kept through mouse moves until OnMouseUp sets
                                // Focused.
                                item.MouseState = ControlState.Pressed;
                                Invalidate();
                            }
                        }
                        else
                        {
                            item.MouseState = ControlState.Normal;
                            Invalidate(item.Rectangle);
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Raised from OnMouseUp for each enabled item whose rectangle contains the release point,
        /// with that MouseEventArgs passed along.
        /// </summary>
        [Category("附加属性"), Description("单击按钮时触发")]
        public event EventHandler ButtonClick;

        /// <summary>
        /// Toggles IsSelect on the item under the pointer and raises ButtonClick. OnMouseDown has
        /// usually just made the clicked item the selection already, so the selected-item branch is
        /// the common path.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!this.DesignMode)
            {
                Point point = e.Location;
                foreach (ButtonItem item in this.Items)
                {
                    if (!item.Enable) continue;
                    // Compares with the SelectedItem property, which may lazily select the first
                    // item.
                    if (item != this.SelectedItem)
                    {
                        if (item.Rectangle.Contains(point))
                        {
                            // An unselected item that is released goes back to Hover, because the
                            // pointer is still over it.
                            item.MouseState = ControlState.Hover;
                            // IsSelect is toggled on every click in both modes. It affects colours
                            // only when MutiSelect is true.
                            if (item.IsSelect)
                            {
                                item.IsSelect = false;
                            }
                            else
                            {
                                item.IsSelect = true;
                            }

                            //单击事件
                            if (ButtonClick != null)
                            {
                                // The sender is the list, not the item. Handlers must read
                                // SelectedItem or the items' IsSelect flags to find what was
                                // clicked.
                                ButtonClick(this, e);
                            }

                            Invalidate(item.Rectangle);
                        }
                    }
                    else
                    {
                        //单击事件
                        if (item.Rectangle.Contains(point))
                        {
                            if (item.IsSelect)
                            {
                                item.IsSelect = false;
                            }
                            else
                            {
                                item.IsSelect = true;
                            }

                            //单击事件
                            if (ButtonClick != null)
                            {
                                ButtonClick(this, e);
                            }
                        }

                        // The selected item ends in Focused whether or not the release was over
                        // it, replacing Pressed. OnPaint draws Focused with the flat default
                        // colour.
                        item.MouseState = ControlState.Focused;
                        Invalidate(item.Rectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Public and virtual, so callers and subclasses can raise the event. It looks the handler
        /// up in Events by the static key and does nothing when none is attached.
        /// </summary>
        public virtual void OnSelectedItemChanged(EventArgs e)
        {
            EventHandler handler1 = base.Events[MyButtonList.EventSelectedItemChanged] as EventHandler;
            if (handler1 != null)
                handler1(this, e);
        }

        /// <summary>
        /// Works the same way as OnSelectedItemChanged, but with the index-changed key.
        /// </summary>
        public virtual void OnSelectedIndexChanged(EventArgs e)
        {
            EventHandler handler1 = base.Events[MyButtonList.EventSelectedIndexChanged] as EventHandler;
            if (handler1 != null) handler1(this, e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Whatever size is set, the height snaps back to ItemSize.Height. Assigning a height
            // equal to the current one raises no further SizeChanged, so this does not loop.
            this.Height = _itemSize.Height;
        }

        #endregion
    }
}
