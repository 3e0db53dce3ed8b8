/*
 * A list of EqItem objects that records the control owning it. ListBindable(false) keeps the
 * designer from offering it as a data-binding source.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppControl
{
    [ListBindable(false)]
    public class EqItemCollection : List<EqItem>
    {
        #region 字段

        private Control _owner = null;//记录拥有该集合的控件
        #endregion

        #region 构造函数

        public EqItemCollection(Control owner)
        {
            _owner = owner;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 获得某个对象在集合里的索引值
        /// </summary>
        public int GetIndexOfRange(EqItem item)
        {
            // Returns the position of the first entry that is the very same object as item, or -1.
            // A separate item with equal property values is not found.
            int index = -1;
            for (int i = 0; i < this.Count; i++)
            {
                if (item == this[i])
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        #endregion
    }
}
