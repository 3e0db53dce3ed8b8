namespace AppWin32.Graphics
{
    /// <summary>
    /// Window messages that the controls' painting code listens for.
    /// </summary>
    public static class WinMsg
    {
        /// <summary>
        /// The window is asked to paint itself.
        /// </summary>
        public const int WM_PAINT = 0x000F;
    }
}
