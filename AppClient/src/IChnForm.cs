namespace AppClient
{
    /// <summary>
    /// A page that follows the selected channel.
    /// </summary>
    public interface IChnForm
    {
        /// <summary>
        /// Name of the selected channel, for example "Out0".
        /// </summary>
        string Channel { get; set; }
    }
}
