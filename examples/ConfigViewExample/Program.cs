using System;
using System.Windows;
using TELVEVIO.LC.ConfigViewFramework;

namespace ConfigViewExample
{
    /// <summary>
    /// A program that embeds the configuration view of one device window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Shows the configuration view of device window 1 in a window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var configView = ConfigViewFactory.CreateDeviceConfig(1);
            var window = new Window { Content = configView };
            window.Closed += (sender, e) => configView.Cleanup();
            new Application().Run(window);
        }
    }
}
