using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// A point drawn by a control: where it was drawn and its mouse and selection state.
    /// </summary>
    public interface IItem
    {
        string Name { get; set; }

        string Text { get; set; }

        bool IsSelect { get; set; }

        RectangleF Rectangle { get; set; }

        ControlState MouseState { get; set; }
    }
}
