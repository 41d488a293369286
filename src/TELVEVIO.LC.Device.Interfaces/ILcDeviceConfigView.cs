namespace TELVEVIO.LC.Device.Interfaces
{
    /// <summary>
    /// The configuration view of a device window.
    /// </summary>
    public interface ILcDeviceConfigView
    {
        /// <summary>
        /// Releases the view and its view model.
        /// </summary>
        void Cleanup();
    }
}
