/*
 * A property bag implementing IItem for one entry of an EqItemCollection. It holds an index,
 * selection and mouse state, two rectangles (a float Rectangle and an integer Rect), the settings
 * Fc, Gain, Q, Type and Bypass, a LockParameter, a colour, and four images for the normal, hover,
 * selected and selected-hover looks.
 */
namespace AppControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class EqItem : IItem
    {
        /// <summary>
        /// The DefaultValue attributes only guide the designer; the real starting values are set
        /// here. The item starts visible, with BackColor (192, 0, 192) at alpha 50 of 255, about
        /// 20% opaque.
        /// </summary>
        public EqItem()
        {
            this.Visible = true;
            this.BackColor = Color.FromArgb(50, 0xc0, 0, 0xc0);
        }

        public string Name { get; set; }

        public int EqIndex { get; set; }

        public bool IsSelect { get; set; }

        public object Tag { get; set; }

        [DefaultValue("EqItem")]
        public string Text { get; set; }

        public System.Drawing.RectangleF Rectangle { get; set; }

        public Rectangle Rect { get; set; }

        public ControlState MouseState { get; set; }

        public uint Fc { get; set; }

        public float Gain { get; set; }

        public float Q { get; set; }

        public byte Type { get; set; }

        public byte Bypass { get; set; }

        [DefaultValue(true)]
        public bool Visible { get; set; }

        [DefaultValue(LockType.None)]
        public LockType LockParameter { get; set; }

        [DefaultValue(typeof(Color), "Red")]
        public Color BackColor { get; set; }

        public Image NorImage { get; set; }

        public Image HoverImage { get; set; }

        public Image SelectedImage { get; set; }

        public Image SelectedHoverImage { get; set; }
    }
}
