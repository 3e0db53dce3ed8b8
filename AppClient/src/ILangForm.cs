namespace AppClient
{
    /// <summary>
    /// A window that reapplies its texts when the language changes.
    /// </summary>
    public interface ILangForm
    {
        void SetLanguage();
    }
}
