using System;
using TELVEVIO.LC.ConfigViewInterface;
using TELVEVIO.LC.ViewModelCommon;

namespace TELVEVIO.LC.DeviceConfigPages
{
    /// <summary>
    /// Creates the configuration pages and their view models by their class names.
    /// </summary>
    public static class DeviceConfigPageFactory
    {
        /// <summary>
        /// Creates the page of the given full class name; null where there is none.
        /// </summary>
        public static ILcConfigPage CreateConfigPage(string pageClassType)
        {
            Type pageType = FindType(pageClassType);
            if (pageType == null)
            {
                return null;
            }

            return Activator.CreateInstance(pageType) as ILcConfigPage;
        }

        /// <summary>
        /// Creates the view model of the given full class name for the device window, with the
        /// Hardware Setup view model where one is given; null where there is no such class.
        /// </summary>
        public static ConfigViewModelBase CreateConfigPageVM(string vmClassType, int windowId, IHwSetupVM hwSetupVM)
        {
            Type vmType = FindType(vmClassType);
            if (vmType == null)
            {
                return null;
            }

            object viewModel = hwSetupVM == null
                ? Activator.CreateInstance(vmType, windowId)
                : Activator.CreateInstance(vmType, windowId, hwSetupVM);
            return viewModel as ConfigViewModelBase;
        }

        private static Type FindType(string classType)
        {
            if (classType == null)
            {
                return null;
            }

            return typeof(DeviceConfigPageFactory).Assembly.GetType(classType);
        }
    }
}
