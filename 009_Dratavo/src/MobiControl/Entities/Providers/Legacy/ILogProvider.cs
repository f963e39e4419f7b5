/*
 * Declares how log records are written: four positional Insert overloads marked Obsolete, and one
 * that takes a LogProviderRecord. The positional overloads differ in which optional ids and user
 * fields they carry, so a caller picks the one that matches the data it has. Because the Obsolete
 * attribute has no error flag, each use of the positional forms raises a compiler warning, not an
 * error.
 */
using System;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ILogProvider : IDataProvider
    {
        [Obsolete("use void Insert(LogProviderRecord record)")]
        void Insert(
            Guid tenantId,
            LogCategory category,
            LogSeverity severity,
            LogMessage message,
            string extraInfo,
            string deviceId,
            int? serverId,
            int? packageVersionId,
            int? ruleId,
            int? fileId,
            DateTime? time,
            string userName);

        /// <summary>
        /// Unlike the other overloads, this one has no device id and carries device family as a
        /// nullable int, along with a schedule id.
        /// </summary>
        [Obsolete("use void Insert(LogProviderRecord record)")]
        void Insert(
            Guid tenantId,
            LogCategory category,
            LogSeverity severity,
            LogMessage message,
            string extraInfo,
            int? serverId,
            int? fileId,
            int? scheduleId,
            int? deviceFamily,
            DateTime? time,
            string userName);

        /// <summary>
        /// Carries both a device id and a logical id, with device family as the nullable enum, and
        /// an optional time.
        /// </summary>
        [Obsolete("use void Insert(LogProviderRecord record)")]
        void Insert(
            Guid tenantId,
            LogCategory category,
            LogSeverity severity,
            LogMessage message,
            string extraInfo,
            string deviceId,
            string logicalId,
            int? serverId,
            int? packageVersionId,
            int? ruleId,
            int? fileId,
            int? scheduleId,
            DeviceFamily? deviceFamily,
            DateTime? time,
            string userName);

        /// <summary>
        /// Has no time parameter. Instead, it takes both a user name and a user display name after
        /// device family.
        /// </summary>
        [Obsolete("use void Insert(LogProviderRecord record)")]
        void Insert(
            Guid tenantId,
            LogCategory category,
            LogSeverity severity,
            LogMessage message,
            string extraInfo,
            string deviceId,
            string logicalId,
            int? serverId,
            int? packageVersionId,
            int? ruleId,
            int? fileId,
            int? scheduleId,
            DeviceFamily? deviceFamily,
            string userName,
            string userDisplayName);

        /// <summary>
        /// This is the overload named in every Obsolete message, and the only Insert without that
        /// attribute.
        /// </summary>
        void Insert(LogProviderRecord record);
    }
}
