namespace TELVEVIO.LC.Device.Interfaces
{
    /// <summary>
    /// The view model of the configuration view.
    /// </summary>
    public interface ILcConfigViewFrameworkVM
    {
        /// <summary>
        /// Sets the help keyword of the selected page.
        /// </summary>
        void SetSelectedPageHelpKeyword();
    }
}
