/*
 * Draws a combo box itself: a borderless inner text box does the editing, and the control paints
 * the frame and drop-down button around it, either with ControlPaint or with supplied images.
 * SetSize lays out the text box and computes RectText and RectBtn whenever the size, style, images
 * or inner text box change. OnPaint and the mouse handlers then use those rectangles: a left press
 * inside RectBtn builds a fresh context menu from Items. The selection fields _selectedIndex and
 * _selectedValue are kept in step with the text box by SelectedIndex, SelectedValue, Text, menu
 * clicks, the mouse wheel and arrow keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppWin32.Graphics;

namespace AppControl
{
    /// <summary>
    /// 组合框控件
    /// </summary>
    public partial class MyComboBox : UserControl
    {
        #region Variate
        /// <summary>
        /// The three images are used only while _drawImage is true: _textimg fills the text area,
        /// and _normalimg and _downimg fill the button.
        /// </summary>
        Image _textimg = null;
        Image _downimg = null;
        Image _normalimg = null;
        bool _drawImage = false;
        ItemCollection _items = null;
        int _itemHeight = 20;
        int _dropDownWidth = 120;
        ComboBoxStyle _dropDownStyle = ComboBoxStyle.DropDown;
        Color _dropDownColor = SystemColors.Window;
        Color _dropDownTextColor = SystemColors.ControlText;
        bool _itemCheckBox = false;
        bool _itemBorder = true;
        /// <summary>
        /// -1 means nothing is selected; every path that changes the selection writes this together
        /// with _selectedValue and the text box text.
        /// </summary>
        int _selectedIndex = -1;
        object _selectedValue = null;
        bool _showItems = true;
        #endregion

        #region Constructors
        /// <summary>
        /// 构造函数
        /// </summary>
        public MyComboBox()
        {
            // Styles are set before the designer code runs so that the control paints itself,
            // double-buffered, from the start; UpdateStyles then applies them.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.UpdateStyles();
            base.BackColor = SystemColors.Window;
            txt.BackColor = base.BackColor;
            // The handlers are attached here because txt only exists once InitializeComponent has
            // run.
            this.txt.TextChanged += new EventHandler(txt_TextChanged);
            this.txt.SizeChanged += new EventHandler(txt_SizeChanged);
            this.txt.MouseWheel += new MouseEventHandler(txt_MouseWheel);
            this.txt.KeyDown += new KeyEventHandler(txt_KeyDown);

        }
        #endregion

        #region Properties
        /// <summary>
        /// 内置的文本框区
        /// </summary>
        internal Rectangle RectText { get; set; }
        /// <summary>
        /// 内置的按钮区
        /// </summary>
        internal Rectangle RectBtn { get; set; }
        /// <summary>
        /// 文本框图片
        /// </summary>
        [Description("文本框图片")]
        [Category("附加属性")]
        public Image TextImage
        {
            get { return this._textimg; }
            set
            {
                _textimg = value;
                // Clearing the image still stores null, but skips the relayout and repaint, so the
                // old layout stays until something else calls SetSize.
                if (_textimg == null)
                {
                    return;
                }
                SetSize();
                Invalidate(false);
            }
        }
        [Category("附加属性")]
        [Description("下拉按钮按下图片")]
        public Image DownImage
        {
            get { return this._downimg; }
            set
            {
                _downimg = value;
                if (_downimg == null)
                {
                    return;
                }
                SetSize();
                Invalidate(false);
            }
        }
        [Description("下拉按钮图片")]
        [Category("附加属性")]
        public Image NormalImage
        {
            get { return this._normalimg; }
            set
            {
                _normalimg = value;
                if (_normalimg == null)
                {
                    return;
                }
                SetSize();
                Invalidate(false);
            }
        }
        [Category("附加属性")]
        [Description("样式是否绘制图片")]
        public bool DrawImage
        {
            get { return this._drawImage; }
            set
            {
                _drawImage = value;
                // The flag is stored even when an image is missing; layout is only redone once
                // both the text image and the pressed image exist.
                if (_textimg == null || _downimg == null)
                {
                    return;
                }
                SetSize();
                Invalidate(false);
            }
        }
        /// <summary>
        /// 组合框鼠标状态
        /// </summary>
        internal ControlState MouseState { get; set; }
        /// <summary>
        /// 组合框使用的对象集合
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("附加属性")]
        [Description("组合框中的项")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ItemCollection Items
        {
            get
            {
                // Created lazily on first access; the collection is given this control as its
                // owner.
                if (this._items == null)
                {
                    this._items = new ItemCollection(this);
                }
                return this._items;
            }
        }
        /// <summary>
        /// 组合框中的项的高度
        /// </summary>
        [Category("附加属性")]
        [Description("组合框中的项的高度")]
        public int ItemHeight
        {
            get { return _itemHeight; }
            set { _itemHeight = value; }
        }
        /// <summary>
        /// 组合框中的下拉框的宽度
        /// </summary>
        [Description("组合框中下拉框的宽度")]
        [Category("附加属性")]
        public int DropDownWidth
        {
            get { return _dropDownWidth; }
            set { _dropDownWidth = value; }
        }
        /// <summary>
        /// 获取或设置组合框的样式
        /// </summary>
        [Description("组合框的外观和功能")]
        [Category("附加属性")]
        public ComboBoxStyle DropDownStyle
        {
            get { return _dropDownStyle; }
            set
            {
                _dropDownStyle = value;
                if (_dropDownStyle == ComboBoxStyle.DropDownList) { txt.ReadOnly = true; }
                else { txt.ReadOnly = false; }
                SetSize();
                Invalidate(false);
            }
        }
        /// <summary>
        /// 组合框的背景色
        /// </summary>
        [Category("附加属性")]
        [Description("组合框的背景色")]
        public Color DropDownColor
        {
            get { return _dropDownColor; }
            set { _dropDownColor = value; }
        }
        /// <summary>
        /// 组合框下拉框字体颜色
        /// </summary>
        [Category("附加属性")]
        [Description("下拉列表字体颜色")]
        public Color DropDownTextColor
        {
            get { return _dropDownTextColor; }
            set { _dropDownTextColor = value; }
        }
        /// <summary>
        /// 组合框中的项的选择框
        /// </summary>
        [Category("附加属性")]
        [Description("是否显示组合框中的项的选择框")]
        public bool ItemCheckBox
        {
            get { return _itemCheckBox; }
            set { _itemCheckBox = value; }
        }
        /// <summary>
        /// 下拉列表是否绘制边框
        /// </summary>
        [Description("下拉项是否显示边框")]
        [Category("附加属性")]
        public bool ItemBorder
        {
            get { return _itemBorder; }
            set { _itemBorder = value; }
        }
        /// <summary>
        /// 获取或设置组合框中选定项的 从零开始的索引
        /// </summary>
        [Category("附加属性")]
        [Description("选定项的索引")]
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // An out-of-range value, including -1, is ignored silently, so the selection
                // cannot be cleared through this setter. SelectedIndexChanged is not raised here;
                // callers that step the selection raise it themselves.
                if (Items.Count - 1 < value || value < 0)
                {
                    return;
                }
                Item item = Items[value];
                // 先将值赋予选定项的值属性
                this._selectedIndex = value;
                this._selectedValue = item.Value;
                // Setting the text box text also raises this control's TextChanged through
                // txt_TextChanged.
                txt.Text = item.Text;
            }
        }
        /// <summary>
        /// 获取或设置用当前组合框中选定的值
        /// </summary>
        [Category("附加属性")]
        [Description("选定项的值")]
        public object SelectedValue
        {
            get { return _selectedValue; }
            set
            {
                foreach (Item item in Items)
                {
                    // A null on either side never matches, so assigning null leaves the current
                    // selection unchanged, as does a value no item equals.
                    if (item.Value == null || value == null)
                    {
                        continue;
                    }
                    // Equals is used rather than ==, so boxed values such as an int 3 match an
                    // item whose Value is a boxed 3. The first matching item wins.
                    if (item.Value.Equals(value))
                    {
                        _selectedValue = value;
                        _selectedIndex = Items.IndexOf(item);
                        txt.Text = item.Text;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 当前在此组件中显示的文本
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return txt.Text; }
            set
            {
                // The first item whose Text is equal to the value is selected. Otherwise the text
                // is kept only for editable styles, and DropDownList blanks it; in both cases the
                // index becomes -1.
                bool state = false;
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Text == value)
                    {
                        txt.Text = value;
                        _selectedIndex = i;
                        _selectedValue = Items[i].Value;
                        state = true;
                        break;
                    }
                }
                if (!state)
                {
                    if (_dropDownStyle != ComboBoxStyle.DropDownList)
                    {
                        txt.Text = value;
                        _selectedIndex = -1;
                    }
                    else
                    {
                        txt.Text = "";
                        _selectedIndex = -1;
                    }
                }
            }
        }
        /// <summary>
        /// 指示文本在编辑控件中的对齐方式
        /// </summary>
        [Description("指示应该如何对齐编辑控件的文本。")]
        [Category("附加属性")]
        public virtual HorizontalAlignment TextAlign
        {
            get { return txt.TextAlign; }
            set { txt.TextAlign = value; }
        }
        /// <summary>
        /// 此组件的前景色，用于显示文本
        /// </summary>
        [Description("此组件的前景色，用于显示文本。")]
        [Category("附加属性")]
        public virtual Color ForeColor
        {
            get { return base.ForeColor; }
            // These redeclared colour and font properties copy each new value to the inner text
            // box so that it matches the surrounding control.
            set { base.ForeColor = value; txt.ForeColor = base.ForeColor; }
        }
        /// <summary>
        /// 此组件的字体
        /// </summary>
        [Description("用于显示控件中文本的字体。")]
        [Category("附加属性")]
        public virtual Font Font
        {
            get { return base.Font; }
            set { base.Font = value; txt.Font = base.Font; }
        }
        /// <summary>
        /// 此组件的背景色
        /// </summary>
        [Category("附加属性")]
        [Description("此组件的前景色，用于显示文本。")]
        public virtual Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; txt.BackColor = base.BackColor; }
        }
        /// <summary>
        /// 多行编辑中的文本行，作为字符串值的数组
        /// </summary>
        [Description("多行编辑中的文本行，作为字符串值的数组。")]
        [Category("附加属性")]
        public virtual string[] Lines
        {
            get { return txt.Lines; }
            set { txt.Lines = value; }
        }
        /// <summary>
        /// 是否显示下拉列表
        /// </summary>
        [Description("指示点击下拉按钮时是否显示项")]
        [Category("附加属性")]
        public bool ShowItems
        {
            get { return _showItems; }
            set { _showItems = value; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示文本框控件中的文本是否为只读
        /// </summary>
        public bool ReadOnly
        {
            get { return txt.ReadOnly; }
            set { txt.ReadOnly = value; }
        }
        #endregion

        #region Events
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Every resize recomputes the inner layout, so RectText and RectBtn always match the
            // current size.
            SetSize();
        }
        /// <summary>
        /// 设置组件各个使用区域的大小
        /// </summary>
        void SetSize()
        {
            // In image mode the height is left as set by the user, and the text box is centred
            // vertically. Without both images RectBtn is not assigned, so it keeps whatever it
            // last held.
            if (_drawImage)
            {
                this.txt.Left = 4;
                if (_textimg == null || _downimg == null)
                {
                    txt.Top = (this.Height - txt.Height) / 2 + 2;
                    txt.Width = this.Width - 7;
                    RectText = new Rectangle(0, 0, this.Width, this.Height);
                }
                else
                {
                    txt.Top = (this.Height - txt.Height) / 2;
                    txt.Width = this.Width - _downimg.Width - 8;
                    RectText = new Rectangle(0, 0, this.Width - _downimg.Width, this.Height);
                    RectBtn = new Rectangle(RectText.Right - 1, 0, _downimg.Width, this.Height);
                }
            }
            else
            {
                txt.Left = 4;
                // The height is forced to fit the text box. Changing Height re-enters through
                // OnSizeChanged, and the nested pass finds the height already correct.
                this.Height = txt.Height + 6;
                txt.Top = (this.Height - txt.Height) / 2;
                if (_dropDownStyle == ComboBoxStyle.Simple)
                {
                    txt.Width = this.Width - 7;
                    RectText = new Rectangle(0, 0, this.Width, this.Height);
                }
                else
                {
                    // The button is kept square at the control's height. With the designer sizes
                    // (text box 14 high, control 121 wide): Height = 20, txt.Top = 3, txt.Width =
                    // 121 - 20 - 5 = 96, txt.Right = 100, RectText = (0, 0, 103, 21) and RectBtn =
                    // (101, 0, 20, 20).
                    txt.Width = this.Width - this.Height - 5;
                    RectText = new Rectangle(0, 0, txt.Right + 3, this.Height + 1);
                    RectBtn = new Rectangle(txt.Right + 1, 0, this.Width - txt.Right - 1, this.Height);
                }
            }

        }
        /// <summary>
        /// 定义当按下下拉按钮时发生的事件
        /// </summary>
        [Description("文本改变时触发")]
        [Category("附加属性")]
        public event EventHandler UpDownButtonClick;
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a left press inside the button rectangle reacts, so clicks on the text area are
            // left to the text box.
            if (e.Button != MouseButtons.Left) return;
            if (!RectBtn.Contains(e.Location)) return;

            MouseState = ControlState.Pressed;
            Invalidate(false);

            ContextMenuStrip menuStrip;
            ToolStripMenuItem menuItem;
            if (_showItems)
            {
                // With ShowItems on and no items the method returns here, before UpDownButtonClick
                // is raised; with ShowItems off the event is raised with no menu.
                if (Items.Count == 0) return;
                // A new menu is built on every press, so later changes to Items, colours or
                // ItemHeight take effect at the next press.
                menuStrip = new ContextMenuStrip();
                menuStrip.ShowImageMargin = false;
                menuStrip.ShowCheckMargin = _itemCheckBox;
                menuStrip.AutoSize = false;
                menuStrip.Width = _dropDownWidth;
                menuStrip.Font = base.Font;
                menuStrip.ForeColor = _dropDownTextColor;
                menuStrip.RenderMode = ToolStripRenderMode.System;
                menuStrip.BackColor = _dropDownColor;
                foreach (Item item in Items)
                {
                    menuItem = new ToolStripMenuItem();
                    menuItem.Name = item.Name;
                    menuItem.Font = base.Font;
                    menuItem.Text = item.Text;
                    menuItem.AutoSize = false;
                    menuItem.ForeColor = _dropDownTextColor;
                    menuItem.Width = _dropDownWidth - 1;
                    menuItem.Height = _itemHeight;
                    menuItem.Enabled = item.Enable;
                    // The entry whose text equals the current text is checked and selected, so the
                    // open list marks the current choice.
                    if (txt.Text == item.Text)
                    {
                        menuItem.Checked = true;
                        menuItem.Select();
                    }
                    menuItem.Click += new EventHandler(item_Click);
                    // The menu has AutoSize off, so its height is grown by one ItemHeight per
                    // entry to fit all of them.
                    menuStrip.Height += _itemHeight;
                    menuStrip.Items.Add(menuItem);
                }
                // The menu opens one pixel below the control's bottom edge, with its left edge
                // aligned to the control's.
                menuStrip.Show(this, 0, this.Height + 1);
            }
            if (UpDownButtonClick != null)
            {
                UpDownButtonClick(this, e);
            }
        }
        /// <summary>
        /// 定义当选定项改变时发生的事件
        /// </summary>
        [Description("文本改变时触发")]
        [Category("附加属性")]
        public event EventHandler SelectedIndexChanged;
        /// <summary>
        /// 下拉菜单项点击时的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_Click(object sender, EventArgs e)
        {
            // The clicked entry is matched back to Items by its text, not by position.
            // SelectedIndexChanged is raised only when the matched index differs from the current
            // selection, so re-choosing the current item raises nothing.
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            txt.Text = menuItem.Text;
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Text == menuItem.Text)
                {
                    if (_selectedIndex != i)
                    {
                        _selectedIndex = i;
                        _selectedValue = Items[i].Value;
                        if (SelectedIndexChanged != null)
                        {
                            SelectedIndexChanged(this, e);
                        }
                        break;
                    }
                }
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A release outside the button leaves the Pressed state until the next mouse move or
            // leave resets it.
            if (!RectBtn.Contains(e.Location)) return;

            MouseState = ControlState.Hover;
            Invalidate(false);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Repaints on every move so that the button follows the pointer between Hover and
            // Normal.
            if (RectBtn.Contains(e.Location))
            {
                MouseState = ControlState.Hover;
            }
            else
            {
                MouseState = ControlState.Normal;
            }
            Invalidate(false);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseState = ControlState.Normal;
            Invalidate(false);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Image mode covers the text area with _textimg and the button with _downimg while
            // pressed; every other state uses _normalimg.
            if (_drawImage)
            {
                if (_textimg != null)
                {
                    DrawHelper.RendererBackground(g, RectText, _textimg, true);
                }
                switch (MouseState)
                {
                    case ControlState.Normal:
                        DrawHelper.RendererBackground(g, RectBtn, _normalimg, true);
                        break;
                    case ControlState.Pressed:
                        DrawHelper.RendererBackground(g, RectBtn, _downimg, true);
                        break;
                    case ControlState.Hover:
                        DrawHelper.RendererBackground(g, RectBtn, _normalimg, true);
                        break;
                    default:
                        DrawHelper.RendererBackground(g, RectBtn, _normalimg, true);
                        break;
                }
            }
            else
            {
                // The etched frame goes round RectText. The Simple style draws no button, and the
                // other states map Normal to ButtonState.All, Pressed to Checked and Hover to
                // Flat.
                ControlPaint.DrawBorder3D(g, RectText, Border3DStyle.Etched);
                if (_dropDownStyle == ComboBoxStyle.Simple) return;
                switch (MouseState)
                {
                    case ControlState.Normal:
                        ControlPaint.DrawComboButton(g, RectBtn, ButtonState.All);
                        break;
                    case ControlState.Pressed:
                        ControlPaint.DrawComboButton(g, RectBtn, ButtonState.Checked);
                        break;
                    case ControlState.Hover:
                        ControlPaint.DrawComboButton(g, RectBtn, ButtonState.Flat);
                        break;
                    default:
                        ControlPaint.DrawComboButton(g, RectBtn, ButtonState.All);
                        break;
                }

            }
        }
        void txt_SizeChanged(object sender, EventArgs e)
        {
            // A change in the text box's own size, such as after a font change, needs the same
            // relayout as a change in the control's size.
            SetSize();
        }
        void txt_TextChanged(object sender, EventArgs e)
        {
            // Text changes in the inner text box raise TextChanged on this control.
            base.OnTextChanged(e);
        }
        void txt_MouseWheel(object sender, MouseEventArgs e)
        {
            // Only enabled items are collected; dicKeys holds their indexes in ascending order, so
            // stepping through it skips disabled items. With items 0 to 3, item 1 disabled and
            // index 0 selected: dicKeys = [0, 2, 3], and a positive Delta moves to dicKeys[1] = 2.
            Dictionary<int, Item> dic = new Dictionary<int, Item>();
            for (int i = 0; i < Items.Count; i++)
            {
                if (!Items[i].Enable) continue;
                dic.Add(i, Items[i]);
            }
            List<int> dicKeys = dic.Keys.ToList();
            if (e.Delta > 0)
            {
                // When nothing is selected, or the selected item is disabled, IndexOf gives -1.
                // Stepping forward then lands on the first enabled item, and stepping back stops
                // at once.
                if (dicKeys.IndexOf(_selectedIndex) + 1 > dicKeys.Count - 1) return;
                // Going through the SelectedIndex setter updates the value and text together; the
                // event is raised here because the setter itself does not raise it.
                SelectedIndex = dicKeys[dicKeys.IndexOf(_selectedIndex) + 1];
                if (SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, e);
                }
            }
            else
            {
                if (dicKeys.IndexOf(_selectedIndex) - 1 < 0) return;
                SelectedIndex = dicKeys[dicKeys.IndexOf(_selectedIndex) - 1];
                if (SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, e);
                }
            }
        }
        void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Uses the same list of enabled item indexes and the same stepping rules as the
            // mouse-wheel handler.
            Dictionary<int, Item> dic = new Dictionary<int, Item>();
            for (int i = 0; i < Items.Count; i++)
            {
                if (!Items[i].Enable) continue;
                dic.Add(i, Items[i]);
            }
            List<int> dicKeys = dic.Keys.ToList();
            switch (e.KeyValue)
            {
                case 33://pgup
                case 37://left
                case 38://up
                    // The step runs one position later in the enabled list; at the end of the list
                    // the method returns before the key is forwarded to this control's KeyDown.
                    if (dicKeys.IndexOf(_selectedIndex) + 1 > dicKeys.Count - 1) return;
                    SelectedIndex = dicKeys[dicKeys.IndexOf(_selectedIndex) + 1];
                    if (SelectedIndexChanged != null)
                    {
                        SelectedIndexChanged(this, e);
                    }
                    break;
                case 34://pgdn
                case 39://right
                case 40://down
                    // The step runs one position earlier in the enabled list; at the start of the
                    // list the method returns before the key is forwarded.
                    if (dicKeys.IndexOf(_selectedIndex) - 1 < 0) return;
                    SelectedIndex = dicKeys[dicKeys.IndexOf(_selectedIndex) - 1];
                    if (SelectedIndexChanged != null)
                    {
                        SelectedIndexChanged(this, e);
                    }
                    break;
                // Enter is turned into a Tab keystroke, so pressing it acts as Tab would.
                case 13: SendKeys.Send("{TAB}"); break;
                default: break;
            }
            // The text box's key arguments are forwarded so that subscribers to this control's
            // KeyDown see keys typed into the inner text box.
            base.OnKeyDown(e);
        }
        #endregion
    }
}
