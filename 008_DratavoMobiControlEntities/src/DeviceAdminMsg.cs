using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Values are implicit from position starting at Unknown 0, so append only; inserting shifts
    /// every later command sent to agents.
    /// </summary>
    [Export(ExportDestinations.Java | ExportDestinations.CPlusPlus)]
    public enum DeviceAdminMsg
    {
        Unknown = 0,
        DisconnDevice, // Not supported
        ReloadDevice, // agent will reload jobs, profile

        ReloadSchedule, // Not supported
        RefreshDevInfo, // device will respond with updated device info

        PushJobs, // agent will reload jobs
        SyncFiles, // agent will sync files listed in jobs

        PushChange,
        PushConfig,

        ApmDiscover,
        ApmPoll,
        ApmUpdateDevice,
        ApmPushConfig,

        ReloadDeviceWithPush, // Not supported

        EnableDevice,
        DisableDevice,

        SyncOnDemandFiles,

        DeleteDevice,
        DeleteDeviceIosAgentless,

        TruncateArchiveRem,

        EnableDeviceUpgrade,
        DisableDeviceUpgrade,
        EnableElmUpgrade,
        DisableElmUpgrade,

        UnenrollDeviceFromAgent,
        UnenrollDeviceUser,
        UnenrollDeviceAdmin,
        UnenrollDeviceUserIosAgentless,
        UnenrollDeviceAdminIosAgentless,
    }
}
