using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// Same shape as ButtonItemCollection, holding the entries of a MyComboBox.
    /// </summary>
    [ListBindable(false)]
    public class ItemCollection : List<Item>
    {
        private Control _owner = null;//记录拥有该集合的控件

        public ItemCollection(Control owner)
        {
            _owner = owner;
        }
    }
}
