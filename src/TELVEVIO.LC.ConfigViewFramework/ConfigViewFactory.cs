/*
 * Builds the device configuration view. The tree layout is deserialized from an XML resource and
 * stamped with the window id. The root item is then bound to a new framework view, and the root's
 * first child entry is marked selected so that a page is chosen immediately. Returns null when the
 * deserialized tree has no root item.
 */
#region Using Directives

using TELVEVIO.LC.Base;
using TELVEVIO.LC.ConfigViewFramework.View;
using TELVEVIO.LC.Device.Interfaces;
using TELVEVIO.LC.Utilities;
using System.Linq;

#endregion Using Directives

namespace TELVEVIO.LC.ConfigViewFramework
{
    public static class ConfigViewFactory
    {
        /// <summary>
        /// Create the configuration framework view object.
        /// </summary>
        public static ILcDeviceConfigView CreateDeviceConfig(int windowId)
        {
            DeviceConfigTree deviceConfigTree = CreateDeviceConfigTreeData(windowId);
            ConfigEntry configData = deviceConfigTree.Item;
            if (configData != null)
            {
                var frameworkView = new ConfigViewFrameworkView();
                frameworkView.SetDataBindings(configData);

                if ((configData.ConfigEntries != null)
                  && configData.ConfigEntries.Any())
                {
                    // This runs after SetDataBindings, so the view model and its selection
                    // handlers already exist when the entry becomes selected.
                    configData.ConfigEntries.First().IsSelected = true;
                }

                return frameworkView;
            }

            return null;
        }

        /// <summary>
        /// Create the configuration tree object.
        /// </summary>
        public static DeviceConfigTree CreateDeviceConfigTreeData(int windowId)
        {
            string configurationContent = FrameworkRes.ConfigurationEntry;
            // Each call deserializes the resource anew, so every window gets its own set of entry
            // objects.
            var deviceConfigTree = XMLUtil.DeserializeXmlContent<DeviceConfigTree>(configurationContent);
            deviceConfigTree.Item.SetWindowId(windowId);

            return deviceConfigTree;
        }
    }
}
