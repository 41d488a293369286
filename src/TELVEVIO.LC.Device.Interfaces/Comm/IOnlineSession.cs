using System;

namespace TELVEVIO.LC.Device.Interfaces.Comm
{
    /// <summary>
    /// The connection of a device window to its light curtain.
    /// </summary>
    public interface IOnlineSession
    {
        /// <summary>
        /// Raised when the device goes online (Data true) or offline.
        /// </summary>
        event EventHandler<IBoolEventArgs> IsOnlineChanged;

        /// <summary>
        /// Raised when the device reports a new state of the light curtain; Data: its beams are interrupted.
        /// </summary>
        event EventHandler<IBoolEventArgs> ObjectChanged;
    }
}
