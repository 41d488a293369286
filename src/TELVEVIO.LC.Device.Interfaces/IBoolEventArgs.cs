namespace TELVEVIO.LC.Device.Interfaces
{
    /// <summary>
    /// Event data of one bool.
    /// </summary>
    public interface IBoolEventArgs
    {
        /// <summary>
        /// The value.
        /// </summary>
        bool Data { get; }
    }
}
