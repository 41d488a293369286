/*
 * Hosts the configuration framework in a WPF user control. SetDataBindings builds and initializes
 * a view model from the tree root and makes it the DataContext. Entering the group box with the
 * mouse re-applies the context help keyword. Cleanup cleans up the view model and detaches it,
 * leaving the DataContext null. SetDataBindings must run before the control has anything to show.
 */
using System.Windows.Controls;
using System.Windows.Input;
using TELVEVIO.LC.Base;
using TELVEVIO.LC.ConfigViewFramework.ViewModel;
using TELVEVIO.LC.Device.Interfaces;
using TELVEVIO.LC.Logger;

namespace TELVEVIO.LC.ConfigViewFramework.View
{
    /// <summary>
    /// Interaction logic for ConfigViewFrameworkView.xaml
    /// </summary>
    public partial class ConfigViewFrameworkView : UserControl, ILcDeviceConfigView
    {
        private ILcConfigViewFrameworkVM viewModel_;

        public ConfigViewFrameworkView()
        {
            InitializeComponent();
        }

        public ILcConfigViewFrameworkVM ViewModel
        {
            get 
            {
                return viewModel_;
            }
            private set 
            {
                // Assigning the same instance again leaves the DataContext untouched.
                if (viewModel_ != value)
                {
                    viewModel_ = value;
                    this.DataContext = value;
                }
            }
        }

        #region ILcDeviceConfigView Members

        public void Cleanup()
        {
            LcLogger.Debug(this.ToString(), "Enter into Cleanup");
            var viewModel = ViewModel as ConfigViewFrameworkVM;
            if (viewModel != null)
            {
                viewModel.Cleanup();
            }
            ViewModel = null;
        }
        #endregion

        public void SetDataBindings(ConfigEntry configData)
        {
            if (configData == null)
            {
                throw new LcException(this.ToString(), "ConfigViewFrameworkView can't be constructed.");
            }

            // The view model is assigned, and so becomes the DataContext, before Initialize
            // numbers the pages and applies hardware visibility.
            ViewModel = new ConfigViewFrameworkVM(configData);
            ((ConfigViewFrameworkVM)ViewModel).Initialize();
        }

        private void ConfigGroupBox_OnMouseEnter(object sender, MouseEventArgs e)
        {
            // The event can fire before binding or after Cleanup, when there is no view model; it
            // is ignored then.
            if (this.ViewModel == null)
            {
                return;
            }

            this.ViewModel.SetSelectedPageHelpKeyword();
        }
    }
}
