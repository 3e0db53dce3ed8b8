namespace AppClient
{
    /// <summary>
    /// A page FrmMain initialises once per device and refreshes from the device data.
    /// </summary>
    public interface IForm
    {
        /// <summary>
        /// Sets the page up for the current device (ranges, tables).
        /// </summary>
        void InitilFrom();

        /// <summary>
        /// Shows the current device data.
        /// </summary>
        void RefreshForm();
    }
}
