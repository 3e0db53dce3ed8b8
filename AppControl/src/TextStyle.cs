namespace AppControl
{
    /// <summary>
    /// How MyLable draws its text: Normal smooths it (anti-aliased), None draws it as a plain Label.
    /// </summary>
    public enum TextStyle
    {
        Normal,
        None
    }
}
