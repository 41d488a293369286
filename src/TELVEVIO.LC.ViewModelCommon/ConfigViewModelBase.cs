using System;
using System.Xml.Serialization;

namespace TELVEVIO.LC.ViewModelCommon
{
    /// <summary>
    /// The base of the view models of a device window's configuration.
    /// </summary>
    public abstract class ConfigViewModelBase : ViewModelBase
    {
        /// <summary>
        /// Creates the view model of the given device window.
        /// </summary>
        protected ConfigViewModelBase(int windowId)
        {
            this.WindowId = windowId;
        }

        /// <summary>
        /// Raised when the configuration page should read its view model anew.
        /// </summary>
        public event EventHandler RefreshConfigPage;

        /// <summary>
        /// The id of the device window; not read from the XML of a configuration tree.
        /// </summary>
        [XmlIgnore]
        public int WindowId
        {
            get;
            protected set;
        }

        /// <summary>
        /// Raises RefreshConfigPage.
        /// </summary>
        public void CallRefreshConfigPage()
        {
            var handler = this.RefreshConfigPage;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
