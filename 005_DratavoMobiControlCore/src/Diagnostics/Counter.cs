/*
 * Names each diagnostics counter, many in pairs of a running total and its per-second rate, such
 * as EnrollmentCalls and EnrollmentCallsPerSecond.
 */
namespace Dratavo.MobiControl.Core.Diagnostics
{
    enum Counter
    {
        /// <summary>
        /// Later members take consecutive numbers from 0, so inserting one mid-list renumbers all
        /// that follow.
        /// </summary>
        ApnsRequests = 0,
        ApnsRequestsPerSecond,
        CompletedIosCheckIns,
        ReportStatusCalls,
        ReportStatusCallsPerSecond,
        EnrollmentCalls,
        EnrollmentCallsPerSecond,
        CacheOperations,
        CacheOperationsPerSecond,
        RemoteCacheCalls,
        RemoteCacheCallsPerSecond,
        CompletedEnrollments,
        PendingCommandProcessingWorkItems,
        ActiveCheckInSessions,
        ApnsRequestsOutstanding,
        EmptyCheckInsCompleted,
        NonEmptyCheckinsCompleted,
        CompletedWorkItemsPerSecond,
        AddedWorkItemsPerSecond,
        WorkItemProcessingDuration,
        CloudLinkCalls,
        CloudLinkCallsPerSecond,
        AdditionalCheckInCalls,
        AdditionalCheckInCallsPerSecond
    }
}
