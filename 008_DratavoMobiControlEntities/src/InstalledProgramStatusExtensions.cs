/*
 * Groups installed-program statuses into categories that callers can test. The groups overlap, so
 * one status can be both rejected and update-related, or both prompting and update-related. Any
 * status missing from a method's list, including a value outside the enum, gives false.
 */
namespace Dratavo.MobiControl.Entities
{
    public static class InstalledProgramStatusExtensions
    {
        /// <summary>
        /// Unknown counts as negative, alongside the failure and rejection statuses.
        /// </summary>
        public static bool IsNegative(this InstalledProgramStatus status)
        {
            switch (status)
            {
                case InstalledProgramStatus.Unknown:
                case InstalledProgramStatus.Failed:
                case InstalledProgramStatus.UserRejected:
                case InstalledProgramStatus.UpdateRejected:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// ManagedButUninstalled counts as uninstalled, as well as plain Uninstalled.
        /// </summary>
        public static bool IsUninstalled(this InstalledProgramStatus status)
        {
            return status == InstalledProgramStatus.Uninstalled || status == InstalledProgramStatus.ManagedButUninstalled;
        }

        /// <summary>
        /// Managed and user-installed apps count as installed; Installing and Redeeming do not and
        /// are covered by IsInstalling.
        /// </summary>
        public static bool IsInstalled(this InstalledProgramStatus status)
        {
            switch (status)
            {
                case InstalledProgramStatus.Installed:
                case InstalledProgramStatus.Managed:
                case InstalledProgramStatus.UserInstalledApp:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Covers statuses that wait on redemption, a prompt or a queue, for both first installs
        /// and updates.
        /// </summary>
        public static bool IsPrompting(this InstalledProgramStatus status)
        {
            switch (status)
            {
                case InstalledProgramStatus.NeedsRedemption:
                case InstalledProgramStatus.Prompting:
                case InstalledProgramStatus.PromptingForUpdate:
                case InstalledProgramStatus.Queued:
                case InstalledProgramStatus.QueuedForUpdate:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsInstalling(this InstalledProgramStatus status)
        {
            return status == InstalledProgramStatus.Redeeming || status == InstalledProgramStatus.Installing;
        }

        /// <summary>
        /// UpdateRejected is also negative, and the other two statuses here are also prompting.
        /// </summary>
        public static bool IsUpdateRelated(this InstalledProgramStatus status)
        {
            switch (status)
            {
                case InstalledProgramStatus.UpdateRejected:
                case InstalledProgramStatus.PromptingForUpdate:
                case InstalledProgramStatus.QueuedForUpdate:
                    return true;
                default:
                    return false;
            }
        }
    }
}
