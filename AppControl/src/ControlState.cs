namespace AppControl
{
    /// <summary>
    /// Mouse state of a control or of one of its items; painting picks colours and images by it.
    /// </summary>
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }
}
