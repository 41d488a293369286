namespace TELVEVIO.LC.Device.Services
{
    /// <summary>
    /// The device services of the program.
    /// </summary>
    public static class DeviceServices
    {
        private static readonly DevicesDataMgr devicesDataMgr_ = new DevicesDataMgr();

        /// <summary>
        /// The data of the device windows.
        /// </summary>
        public static DevicesDataMgr DevicesDataMgr
        {
            get
            {
                return devicesDataMgr_;
            }
        }
    }
}
