using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// One entry of a MyComboBox: the shown text and the value behind it.
    /// </summary>
    public class Item
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public object Value { get; set; }

        public object Tag { get; set; }

        public Image Image { get; set; }

        public bool Checked { get; set; }

        private bool _enable = true;
        public bool Enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
    }
}
