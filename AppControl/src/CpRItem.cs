/*
 * Stores the state of one rectangular control node: its bounds, mouse state, numeric value,
 * visibility and fill colour, plus free-form name, text and tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace AppControl
{
    public class CpRItem : IItem
    {
        #region 构造函数
        /// <summary>
        /// 初始化矩形控制节点
        /// </summary>
        public CpRItem()
        {
            this.Visible = true;
            // Alpha 50 of 255 makes the starting fill mostly transparent, and it replaces the Red
            // that the BackColor attribute declares for the designer.
            this.BackColor = Color.FromArgb(50, 192, 000, 192);
        }
        #endregion/*构造函数*/

        #region 属性

        public String Name { get; set; }
        public bool IsSelect { get; set; }
        public Object Tag { get; set; }
        [DefaultValue("CpRItem")]
        public String Text { get; set; }
        public RectangleF Rectangle { get; set; }
        public ControlState MouseState { get; set; }
        public Single Value { get; set; }
        [DefaultValue(true)]
        public Boolean Visible { get; set; }
        [DefaultValue(typeof(Color), "Red")]
        public Color BackColor { get; set; }

        #endregion/*属性*/
    }
}
