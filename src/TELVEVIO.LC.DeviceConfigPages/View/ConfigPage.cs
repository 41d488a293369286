using System;
using System.Windows.Controls;
using TELVEVIO.LC.ConfigViewInterface;
using TELVEVIO.LC.ViewModelCommon;

namespace TELVEVIO.LC.DeviceConfigPages.View
{
    /// <summary>
    /// A configuration page bound to its view model.
    /// </summary>
    public class ConfigPage : UserControl, ILcConfigPage
    {
        private ConfigViewModelBase viewModel_;

        /// <summary>
        /// Binds the page to the view model and follows its RefreshConfigPage; null detaches it.
        /// </summary>
        public void SetVm(ConfigViewModelBase vm)
        {
            if (this.viewModel_ != null)
            {
                this.viewModel_.RefreshConfigPage -= this.ViewModel_RefreshConfigPage;
            }

            this.viewModel_ = vm;
            this.DataContext = vm;

            if (vm != null)
            {
                vm.RefreshConfigPage += this.ViewModel_RefreshConfigPage;
            }
        }

        private void ViewModel_RefreshConfigPage(object sender, EventArgs e)
        {
            this.DataContext = null;
            this.DataContext = this.viewModel_;
        }
    }
}
