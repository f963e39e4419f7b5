/*
 * Declares paged reads of log entries. The scope can be a device, a device group, a package or
 * package version, a content file, a rule or rule type, a server, a principal, a schedule or a
 * profile. Every member returns a Page<LogEntry> and takes start and count for the page window.
 * All but GetByPackageVersionId also accept an optional category, a start and end time, and a
 * severity.
 */
using System;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ILogViewProvider : IDataProvider
    {
        Page<LogEntry> GetByDevice(string deviceId, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);
        
        Page<LogEntry> GetByDeviceGroup(Guid tenantId, string groupId, DeviceFamily family, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);

        Page<LogEntry> GetByPackage(Guid tenantId, int packageId, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);

        Page<LogEntry> GetByPackageVersion(int packageVersionId, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);

        /// <summary>
        /// Takes only the optional category, with no time window and no severity filter.
        /// </summary>
        Page<LogEntry> GetByPackageVersionId(int packageVersionId, int start, int count, int? category);

        Page<LogEntry> GetByContentFile(int fileId, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);

        Page<LogEntry> GetByRule(int ruleId, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);

        /// <summary>
        /// Rule type, device family and principal are passed as plain ints here, not as enums.
        /// </summary>
        Page<LogEntry> GetByRuleType(Guid tenantId, int ruleType, int deviceFamily, int principalId, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);

        Page<LogEntry> GetByServer(int? serverId, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);

        /// <summary>
        /// Same as the overload above, but adds a ServerType next to the optional server id.
        /// </summary>
        Page<LogEntry> GetByServer(int? serverId, ServerType serverType, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);

        Page<LogEntry> GetPrincipalsLogsByPrincipalId(int principalId, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);

        /// <summary>
        /// The schedule is identified by a parameter named fileId, passed with an int device
        /// family.
        /// </summary>
        Page<LogEntry> GetBySchedule(int fileId, int deviceFamily, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);

        Page<LogEntry> GetByProfile(int? profileId, int deviceFamily, int start, int count, int? category, DateTime? startTime, DateTime? endTime, LogSeverity? severity);
    }
}
