using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Internal
{
    /// <summary>
    /// Reports server, device and user logs.
    /// </summary>
    public interface IReportLogManager
    {
        /// <summary>
        /// Reports the server log.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <param name="message">The message.</param>
        /// <param name="extraData">The extra data.</param>
        void ReportServerLog(LogSeverity severity, LogMessage message, params object[] extraData);

        /// <summary>
        /// Reports the device log.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <param name="message">The message.</param>
        /// <param name="deviceId">The device id.</param>
        /// <param name="extraData">The extra data.</param>
        void ReportDeviceLog(LogSeverity severity, LogMessage message, string deviceId, params object[] extraData);

        /// <summary>
        /// Reports the user log.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <param name="message">The message.</param>
        /// <param name="extraData">The extra data.</param>
        void ReportUserLog(LogSeverity severity, LogMessage message, params object[] extraData);
    }
}
