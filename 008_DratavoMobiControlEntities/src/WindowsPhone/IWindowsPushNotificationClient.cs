namespace Dratavo.MobiControl.Entities.WindowsPhone
{
    /// <summary>
    /// Windows push notification client interface.
    /// </summary>
    public interface IWindowsPushNotificationClient
    {
        /// <summary>
        /// Request device check-in at next time.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        void RequestDeviceCheckIn(int deviceId);

        /// <summary>
        /// Send windows push notification to device.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        /// <param name="clientSecret">Client secret.</param>
        /// <param name="appId">Application id.</param>
        void SendPushNotification(int deviceId, string clientSecret, string appId);
    }
}
