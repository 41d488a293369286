using System;
using TELVEVIO.LC.Device.Interfaces;
using TELVEVIO.LC.Device.Interfaces.Comm;

namespace TELVEVIO.LC.Device.Services
{
    /// <summary>
    /// The online state of a device window; the communication layer sets it and reports the light curtain's state.
    /// </summary>
    public class OnlineSession : IOnlineSession
    {
        private bool isOnline_;

        /// <summary>
        /// Raised when IsOnline changes.
        /// </summary>
        public event EventHandler<IBoolEventArgs> IsOnlineChanged;

        /// <summary>
        /// Raised by ReportObjectChanged.
        /// </summary>
        public event EventHandler<IBoolEventArgs> ObjectChanged;

        /// <summary>
        /// Whether the device is online.
        /// </summary>
        public bool IsOnline
        {
            get
            {
                return this.isOnline_;
            }
            set
            {
                if (this.isOnline_ != value)
                {
                    this.isOnline_ = value;
                    var handler = this.IsOnlineChanged;
                    if (handler != null)
                    {
                        handler(this, new BoolEventArgs(value));
                    }
                }
            }
        }

        /// <summary>
        /// Reports a new state of the light curtain: whether its beams are interrupted.
        /// </summary>
        public void ReportObjectChanged(bool interrupted)
        {
            var handler = this.ObjectChanged;
            if (handler != null)
            {
                handler(this, new BoolEventArgs(interrupted));
            }
        }
    }
}
