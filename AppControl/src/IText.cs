namespace AppControl
{
    /// <summary>
    /// A control whose caption and label text AppCommon.SetText fills from the language table.
    /// </summary>
    public interface IText
    {
        string Text { get; set; }

        void SetLableText(string text);
    }
}
