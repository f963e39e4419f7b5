namespace Dratavo.MobiControl.Entities.iOS
{
    using System;
    using System.Linq;

    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// Numbering starts at 1, so default(VPPCodeStatus), which is 0, matches no member.
    /// RedeemPending is 2 and Redeemed is 3.
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum VPPCodeStatus
    {
        // Redemption code available.
        Available = 1,

        // Redemption code is reserved for a user.
        RedeemPending,

        // Code has been claimed by a user and redeemed from a store.
        Redeemed,
    }

    /// <summary>
    /// None is 0 and is the default. The following members take 1 (Registered) through 4 (Deleted)
    /// in declaration order, so append new statuses only at the end.
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum VppUserStatus
    {
        /// <summary>
        /// The display key for None is the "unknown" label, so a user who does not exist shows as
        /// Unknown.
        /// </summary>
        [LocalizedDescription("s_lbl_Unknown")]
        /// <summary>
        /// VPP user does not exist.
        /// </summary>
        None = 0,

        [LocalizedDescription("s_lbl_registered")]
        // VPP user is registered to the MDM.
        Registered,

        [LocalizedDescription("s_lbl_associated")]
        // VPP user is associated to the MDM.
        Associated,

        /// <summary>
        /// The resource key is spelled "s_lbl_retried" for Retired, and it must match the resource
        /// name exactly.
        /// </summary>
        [LocalizedDescription("s_lbl_retried")]
        // VPP user has retired.
        Retired,

        [LocalizedDescription("s_lbl_deleted")]
        // VPP user has been deleted.
        Deleted
    }

    /// <summary>
    /// Enumerates various device enrollment statuses.
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum EnrollStatus
    {
        /// <summary>
        /// Device is not enrolled for management.
        /// </summary>
        NotEnrolled,

        /// <summary>
        /// Device is enrolled for management.
        /// </summary>
        Enrolled,

        /// <summary>
        /// User has selected the option to re-enroll his device for management.
        /// </summary>
        /// <remarks>This is the transitional status between Enrolled and PromptToReenroll.</remarks>
        PromptToReenroll,
    }

    /// <summary>
    /// Defines management settings available for installed apps.
    /// </summary>
    [Flags]
    [Serializable]
    public enum InstalledProgramManagementSettings
    {
        /// <summary>
        /// No management settings specified.
        /// </summary>
        None = 0x0,

        /// <summary>
        /// Remove app.
        /// </summary>
        RemoveApp = 0x1,

        /// <summary>
        /// Prevent backup.
        /// </summary>
        PreventBackup = 0x4
    }

    /// <summary>
    /// Defines the supported web content filtering modes.
    /// </summary>
    /// <remarks>Introduced in 13.1</remarks>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum WebContentFilterMode
    {
        /// <summary>
        /// Automatically filters adult content and allows filtering configuration.
        /// </summary>
        AutoFilter = 0,

        /// <summary>
        /// Allows access only to a list of specified sites.
        /// </summary>
        Blacklist = 1,

        /// <summary>
        /// Restricts access to a list of specified sites.
        /// </summary>
        Whitelist = 2,

        // Names the callers use for the members above; new members at the end.
        WhiteListOnly = Whitelist,
    }
}
