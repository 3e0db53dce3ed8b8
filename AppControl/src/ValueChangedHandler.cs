namespace AppControl
{
    /// <summary>
    /// Raised by MyNewTrackBar with its new value.
    /// </summary>
    public delegate void ValueChangedHandler(object sender, int value);
}
