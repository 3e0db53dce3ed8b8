/*
 * A PictureBox-based tile that paints its own caption and hosts two image buttons from AppControl
 * as children: a wide text button and a small arrow button. OnSizeChanged and TextAlign place the
 * caption on one side and the two buttons next to each other. OnPaint centres the caption in the
 * width the buttons leave free. Arrow clicks come out as UpDownButtonClick, and mouse presses,
 * moves and releases on the text button come out as the tile's own mouse events.
 * InitializeComponent must create the buttons before any property that touches them is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

namespace AppClient
{
    /// <summary>
    /// A PictureBox that draws its caption itself and hosts the two buttons as child controls.
    /// </summary>
    public class ChControl : PictureBox
    {
        /// <summary>
        /// The text button's pictures are swapped by ShowDown, and its mouse events are forwarded
        /// to the tile.
        /// </summary>
        private AppControl.MyImageButton btn_Text;
        private AppControl.MyImageButton btn_Down;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These three values are only stored; nothing in this class reads them.
        /// </summary>
        private byte _siteY;
        private byte _siteX;
        private byte _speaker;
        /// <summary>
        /// Pixels kept free for the caption on the left layout; with 35, the text button starts at
        /// 35 and the arrow at 35 + 75 = 110.
        /// </summary>
        private int _textOffset = 35;
        private bool _showDown = true;

        /// <summary>
        /// The caption font is separate from the control's Font and is used only by OnPaint.
        /// </summary>
        private Font _textFont = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        private Align _textAlign = Align.Left;

        public enum Align
        {
            Left,
            Right
        }

        public byte SiteY
        {
            get { return _siteY; }
            set { _siteY = value; }
        }
        public byte SideX
        {
            get { return _siteX; }
            set { _siteX = value; }
        }
        public byte Speaker
        {
            get { return _speaker; }
            set { _speaker = value; }
        }

        public Font TextFont
        {
            get { return _textFont; }
            set
            { 
                _textFont = value;
                // Passing false repaints the tile without also invalidating the child buttons.
                Invalidate(false);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            // Invalidate is needed because the caption is drawn in OnPaint, so a new value shows
            // only after a repaint.
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>
        /// This is the text button's own text, separate from Text, which is the caption painted
        /// beside the buttons.
        /// </summary>
        public string OutText
        {
            get
            {
                return btn_Text.Text;
            }
            set
            {
                this.btn_Text.Text = value;
            }
        }

        public Align TextAlign
        {
            get { return _textAlign; }
            set
            {
                _textAlign = value;
                // Same placement as OnSizeChanged, repeated so changing the side takes effect
                // without a resize.
                btn_Text.Left = (_textAlign == Align.Left ? _textOffset : 0);
                btn_Down.Left = btn_Text.Right;
            }
        }

        public bool ShowDown
        {
            get { return _showDown; }
            set
            {
                _showDown = value;
                // Hiding the arrow does not shrink the tile, because OnSizeChanged still adds
                // btn_Down.Width to the width.
                btn_Down.Visible = value;
                // All three image states use one picture, so the text button does not change look
                // on hover or press.
                btn_Text.NormalImage = value ? AppClient.Properties.Resources.down : AppClient.Properties.Resources.nodown;
                btn_Text.HoverImage = value ? AppClient.Properties.Resources.down : AppClient.Properties.Resources.nodown;
                btn_Text.DownImage = value ? AppClient.Properties.Resources.down : AppClient.Properties.Resources.nodown;
            }
        }

        public ChControl()
        {
            // InitializeComponent has to come first, because the buttons are null until it has
            // run.
            InitializeComponent();
            // Arrow clicks are re-raised as UpDownButtonClick with this tile as the sender.
            btn_Down.Click += new EventHandler(btn_Down_Click);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Height and width are forced from the child buttons, so any size set by a caller or
            // the designer is overridden here; with the defaults the tile is 20 high and 75 + 35 +
            // 20 = 130 wide.
            this.Height = btn_Text.Height;
            this.Width = btn_Text.Width + _textOffset + btn_Down.Width;
            btn_Text.Top = 0;
            btn_Down.Top = 0;
            
            // On the left layout the caption takes the first _textOffset pixels and the buttons
            // start after it; on the right layout the buttons start at 0.
            btn_Text.Left = (_textAlign == Align.Left ? _textOffset : 0);
            btn_Down.Left = btn_Text.Right;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            // The measured caption width is what the centring below subtracts from the free space.
            SizeF textSize = g.MeasureString(Text, _textFont);
            // The caption is centred in the space left over after both buttons; on the right-hand
            // layout it is shifted past them, so with width 130 and a 40-wide caption it starts at
            // (130 - 75 - 20 - 40) / 2 + 95 = 92.5.
            float xPos = _textAlign == Align.Left ? (this.Width - btn_Text.Width - btn_Down.Width - textSize.Width) / 2 : (this.Width - btn_Text.Width - btn_Down.Width - textSize.Width) / 2 + btn_Text.Width + btn_Down.Width;
            // On the left layout, a 20-wide caption in a 130-wide tile starts at (130 - 75 - 20 -
            // 20) / 2 = 7.5, and it is centred vertically in the tile's height.
            RectangleF rectText = new RectangleF(xPos, (Height - textSize.Height) / 2, textSize.Width, textSize.Height);
            Color clr = this.ForeColor;
            g.DrawString(Text, _textFont, new SolidBrush(clr), rectText);
        }

        [Description("文本改变时触发"), Category("附加属性")]
        public event System.EventHandler UpDownButtonClick;

        void btn_Down_Click(object sender, EventArgs e)
        {
            // With no handlers attached, the click is dropped.
            if (UpDownButtonClick != null)
            {
                // The tile, not the arrow button, is passed as the sender.
                UpDownButtonClick(this, e);
            }
        }

        /// <summary>
        /// Mouse events on the text button are re-raised as the tile's own, so handlers attached to
        /// the tile also see presses on the button.
        /// </summary>
        private void btn_Text_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        private void btn_Text_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        private void btn_Text_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The child buttons are in Controls, so base.Dispose disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tile's Size is set only after both buttons exist, so when OnSizeChanged runs it can
        /// read their 75×20 and 20×20 sizes and replace the locations and size set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChControl));
            this.btn_Text = new AppControl.MyImageButton();
            this.btn_Down = new AppControl.MyImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Text
            // 
            this.btn_Text.BackColor = System.Drawing.Color.Transparent;
            this.btn_Text.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Text.DisEnableImage = null;
            this.btn_Text.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Text.DownImage")));
            this.btn_Text.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Text.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.btn_Text.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Text.HoverImage")));
            this.btn_Text.IsEnabled = true;
            this.btn_Text.Location = new System.Drawing.Point(8, 4);
            this.btn_Text.Name = "btn_Text";
            this.btn_Text.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Text.NormalImage")));
            this.btn_Text.Size = new System.Drawing.Size(75, 20);
            this.btn_Text.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Text.TabIndex = 53;
            this.btn_Text.TabStop = false;
            this.btn_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Text.ToolTipText = null;
            this.btn_Text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Text_MouseDown);
            this.btn_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_Text_MouseMove);
            this.btn_Text.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Text_MouseUp);
            // 
            // btn_Down
            // 
            this.btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.btn_Down.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Down.DisEnableImage = null;
            this.btn_Down.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Down.DownImage")));
            this.btn_Down.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Down.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Down.HoverImage")));
            this.btn_Down.IsEnabled = true;
            this.btn_Down.Location = new System.Drawing.Point(88, 4);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Down.NormalImage")));
            this.btn_Down.Size = new System.Drawing.Size(20, 20);
            this.btn_Down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Down.TabIndex = 54;
            this.btn_Down.TabStop = false;
            this.btn_Down.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Down.ToolTipText = null;
            // 
            // ChControl
            // 
            this.Controls.Add(this.btn_Down);
            this.Controls.Add(this.btn_Text);
            this.Size = new System.Drawing.Size(118, 28);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
