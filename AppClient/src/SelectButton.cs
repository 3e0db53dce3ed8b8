using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// A picture button with two states. A click flips Selected before the Click handlers run,
    /// so they read the new state. Not selected it shows NormalImage (NormalHoverImage under the
    /// mouse or pressed), selected SelectedImage (SelectHoverImage). Without a selected image the
    /// selected state is shown as a blue fill.
    /// </summary>
    public class SelectButton : AppControl.MyImageButton
    {
        private Image _normalImage;
        private Image _normalHoverImage;
        private Image _selectedImage;
        private Image _selectHoverImage;
        private bool _selected = false;

        /// <summary>
        /// 是否选中
        /// </summary>
        [Description("是否选中"), Category("附加属性")]
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; ShowImages(); }
        }

        [Description("未选中时的图片"), Category("附加属性")]
        public new Image NormalImage
        {
            get { return _normalImage; }
            set { _normalImage = value; ShowImages(); }
        }

        [Description("未选中时鼠标进入的图片"), Category("附加属性")]
        public Image NormalHoverImage
        {
            get { return _normalHoverImage; }
            set { _normalHoverImage = value; ShowImages(); }
        }

        [Description("选中时的图片"), Category("附加属性")]
        public Image SelectedImage
        {
            get { return _selectedImage; }
            set { _selectedImage = value; ShowImages(); }
        }

        [Description("选中时鼠标进入的图片"), Category("附加属性")]
        public Image SelectHoverImage
        {
            get { return _selectHoverImage; }
            set { _selectHoverImage = value; ShowImages(); }
        }

        /// <summary>
        /// Hands the pair of the current state to the image button.
        /// </summary>
        private void ShowImages()
        {
            base.NormalImage = _selected ? _selectedImage : _normalImage;
            base.HoverImage = _selected ? _selectHoverImage : _normalHoverImage;
            base.DownImage = base.HoverImage;
        }

        protected override void OnClick(EventArgs e)
        {
            if (IsEnabled) Selected = !_selected;
            base.OnClick(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (_selected && _selectedImage == null)
            {
                using (SolidBrush b = new SolidBrush(Color.FromArgb(24, 130, 198)))
                    e.Graphics.FillRectangle(b, ClientRectangle);
            }
        }
    }
}
