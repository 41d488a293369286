using System.Collections.Generic;
using TELVEVIO.LC.Device.Interfaces.Comm;

namespace TELVEVIO.LC.Device.Services
{
    /// <summary>
    /// Keeps the data of the device windows.
    /// </summary>
    public class DevicesDataMgr
    {
        private readonly Dictionary<int, OnlineSession> onlineSessions_ = new Dictionary<int, OnlineSession>();

        /// <summary>
        /// Gets the online session of the device window, made on first use.
        /// </summary>
        public IOnlineSession GetOnlineSession(int windowId)
        {
            OnlineSession session;
            if (!this.onlineSessions_.TryGetValue(windowId, out session))
            {
                session = new OnlineSession();
                this.onlineSessions_.Add(windowId, session);
            }
            return session;
        }
    }
}
