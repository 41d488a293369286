using TELVEVIO.LC.ViewModelCommon;

namespace TELVEVIO.LC.ConfigViewInterface
{
    /// <summary>
    /// A configuration page that the configuration view shows.
    /// </summary>
    public interface ILcConfigPage
    {
        /// <summary>
        /// Sets the view model of the page; null detaches it.
        /// </summary>
        void SetVm(ConfigViewModelBase vm);
    }
}
