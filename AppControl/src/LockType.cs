namespace AppControl
{
    /// <summary>
    /// Which values of an EQ point a drag on EqualizerList may not change.
    /// </summary>
    public enum LockType
    {
        None,
        Fc,
        Gain,
        All
    }
}
