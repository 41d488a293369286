using System;
using TELVEVIO.LC.Enums;

namespace TELVEVIO.LC.DeviceConfigPages
{
    /// <summary>
    /// Event data of a change of the hardware type.
    /// </summary>
    public class HwChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event data with the new hardware type.
        /// </summary>
        public HwChangedEventArgs(HwType? hwType)
        {
            this.HwType = hwType;
        }

        /// <summary>
        /// The new hardware type.
        /// </summary>
        public HwType? HwType
        {
            get;
            private set;
        }
    }
}
