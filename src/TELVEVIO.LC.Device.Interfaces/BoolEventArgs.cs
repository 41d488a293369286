using System;

namespace TELVEVIO.LC.Device.Interfaces
{
    /// <summary>
    /// Event data of one bool.
    /// </summary>
    public class BoolEventArgs : EventArgs, IBoolEventArgs
    {
        /// <summary>
        /// Creates the event data with its value.
        /// </summary>
        public BoolEventArgs(bool data)
        {
            this.Data = data;
        }

        /// <summary>
        /// The value.
        /// </summary>
        public bool Data
        {
            get;
            private set;
        }
    }
}
