/*
 * Data for one button drawn by MyButtonList: its text, images for each state, enabled and visible
 * flags, and a selection flag. Rectangle and MouseState are internal. The list writes Rectangle
 * while painting and MouseState from its mouse handlers, then reads both back for hit-testing and
 * colouring.
 */
using System.ComponentModel;
using System.Drawing;

namespace AppControl
{
    public class ButtonItem
    {
        #region 属性
        public string Name { get; set; }

        public Image ImageNormal { set; get; }

        public Image ImageHover { set; get; }

        public Image ImagePressed { set; get; }

        public Image ImageSelected { set; get; }

        public Image ImageEnable { set; get; }

        /// <summary>
        /// MyButtonList toggles this on every click. It decides the item's colour only when the
        /// list's MutiSelect is true.
        /// </summary>
        public bool IsSelect { set; get; }

        public object Tag { set; get; }

        [DefaultValue("ButtonItem")]
        public string Text { set; get; }

        private bool _enable = true;
        public bool Enable
        {
            set
            {
                _enable = value;
            }
            get
            {
                return _enable;
            }
        }

        private bool _visible = true;
        public bool Visible
        {
            set
            {
                _visible = value;
            }
            get
            {
                return _visible;
            }
        }


        internal Rectangle Rectangle { set; get; }

        internal ControlState MouseState { set; get; }
        #endregion
    }
}
