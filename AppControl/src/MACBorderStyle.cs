namespace AppControl
{
    /// <summary>
    /// Border of MyNewTrackBar: the line styles use its BorderColor, the 3D styles system colours.
    /// </summary>
    public enum MACBorderStyle
    {
        None,
        Dashed,
        Dotted,
        Inset,
        Outset,
        Solid,
        Adjust,
        Bump,
        Etched,
        Flat,
        Raised,
        RaisedInner,
        RaisedOuter,
        Sunken,
        SunkenInner,
        SunkenOuter
    }
}
