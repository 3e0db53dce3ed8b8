/*
 * A property bag implementing IItem for one entry of an HlpItemCollection. It holds an index,
 * selection and mouse state, a float Rectangle, the settings Fc (a ushort), Slope, Type and
 * Bypass, a HorL string and a colour.
 */
namespace AppControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class HlpItem : IItem
    {
        /// <summary>
        /// The item starts visible, with BackColor (192, 0, 192) at alpha 50 of 255, about 20%
        /// opaque.
        /// </summary>
        public HlpItem()
        {
            this.Visible = true;
            this.BackColor = Color.FromArgb(50, 0xc0, 0, 0xc0);
        }

        public string Name { get; set; }

        public int HlpIndex { get; set; }

        public bool IsSelect { get; set; }

        public object Tag { get; set; }

        [DefaultValue("HlpItem")]
        public string Text { get; set; }

        public System.Drawing.RectangleF Rectangle { get; set; }

        public ControlState MouseState { get; set; }

        public ushort Fc { get; set; }

        public byte Slope { get; set; }

        public byte Type { get; set; }

        public byte Bypass { get; set; }

        public bool Visible { get; set; }

        public string HorL { get; set; }

        public Color BackColor { get; set; }
    }
}
