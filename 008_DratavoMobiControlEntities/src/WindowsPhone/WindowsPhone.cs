namespace Dratavo.MobiControl.Entities.WindowsPhone
{
    using System;
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// Wns channel status.
    /// </summary>
    [Serializable]
    public enum WnsChannelStatus
    {
        /// <summary>
        /// The members after Success take implicit sequential values: InvalidPackageName = 1
        /// through UnknownError = 8. This enum is [Serializable], so inserting a member in the
        /// middle shifts every later value.
        /// </summary>
        Success = 0,
        InvalidPackageName,
        ExpiredAuthentication,
        RegistrationFailed,
        NoChannelAssigned,
        ChannelExpired,
        ChannelRevokeFailed,

        /// <summary>
        /// Unable to connect to WNS web service.
        /// Possible causes are not being able to resolve dns name or not being able to connect to the destination.
        /// </summary>
        UnableConnect,
        /// <summary>
        /// UnknownError (8) comes last. New statuses should go after it to keep existing values
        /// stable.
        /// </summary>
        UnknownError
    }

    /// <summary>
    /// The values are explicit and have gaps (0, 5, 6, 9, 65535), so a stored number maps back only
    /// to these members. Keep the numbers as written.
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum WindowsCpuArchitectureType
    {
        ArchitectureX86 = 0,
        ArchitectureArm = 5,
        ArchitectureIA64 = 6,
        ArchitectureX64 = 9,
        /// <summary>
        /// 65535 is 0xFFFF, the top of a 16-bit range.
        /// </summary>
        ArchitectureUnknown = 65535
    }

    /// <summary>
    /// Windows phone enrollment mode.
    /// </summary>
    [Flags]
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum WindowsPhoneEnrollmentMode
    {
        /// <summary>
        /// This is a [Flags] enum, so a mode of 3 means OnPremise | Federated. None (0) means no
        /// mode is set.
        /// </summary>
        None = 0x0,
        OnPremise = 0x1,
        Federated = 0x2,

        // Names the callers use for the members above; new members at the end.
        Password = 0x4,
        Username = 0x8,
    }

    /// <summary>
    /// Windows phone 8 enrollment status.
    /// </summary>
    [Serializable]
    public enum EnrollmentStatus
    {
        /// <summary>
        /// The values are implicit, from Unknown = 0 through Migrating = 7. Unknown is also the
        /// default for an unset field. Append new states at the end.
        /// </summary>
        Unknown,
        Pending,
        NotFound,
        Expired,
        Suspicious,
        Enrolled,
        Revoked,
        Migrating
    }
}
