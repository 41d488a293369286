using TELVEVIO.LC.ViewModelCommon;

namespace TELVEVIO.LC.DeviceConfigPages.ViewModel
{
    /// <summary>
    /// The view model of every configuration page but Hardware Setup.
    /// </summary>
    public class ConfigPageVM : ConfigViewModelBase
    {
        /// <summary>
        /// Creates the view model of the given device window with the Hardware Setup view model.
        /// </summary>
        public ConfigPageVM(int windowId, IHwSetupVM hwSetupVm)
            : base(windowId)
        {
            this.HwSetupVm = hwSetupVm;
        }

        /// <summary>
        /// The Hardware Setup view model of the device window.
        /// </summary>
        public IHwSetupVM HwSetupVm
        {
            get;
            private set;
        }
    }
}
