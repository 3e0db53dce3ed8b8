using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// Settings shared by the whole program's controls.
    /// </summary>
    public static class ControlMess
    {
        /// <summary>
        /// Theme colour of the program (caption bars, dialog buttons); AppCommon sets it at start.
        /// </summary>
        public static Color AppColor { get; set; } = Color.FromArgb(39, 52, 68);
    }
}
