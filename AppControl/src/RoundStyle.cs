namespace AppControl
{
    /// <summary>
    /// Which corners of a path are rounded: none or all four.
    /// </summary>
    public enum RoundStyle
    {
        None = 0,
        All = 1
    }
}
