/*
 * Bit flags for report actions, combined with bitwise OR; each basic member owns a single bit,
 * while AllStandard and All are masks.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    [Flags]
    public enum ReportActions
    {
        None = 0x0000,
        ProfileList = 0x0001,
        InstallProfile = 0x0002,
        RemoveProfile = 0x0004,
        ProvisioningProfileList = 0x0008,
        InstallProvisioningProfile = 0x0010,
        RemoveProvisioningProfile = 0x0020,
        CertificateList = 0x0040,
        InstalledApplicationList = 0x0080,
        DeviceInformation = 0x0100,
        SecurityInfo = 0x0200,
        Restrictions = 0x0400,
        InstallApplication = 0x0800,
        ManagedApplicationList = 0x1000,
        RemoveApplication = 0x2000,
        Settings = 0x4000,
        /// <summary>
        /// Covers the low 16 bits, 0x0001 through 0x8000, so it includes Settings and every lower
        /// flag but neither high application flag.
        /// </summary>
        AllStandard = 0xFFFF,
        ManagedApplicationAttributes = 0x10000000,
        ManagedApplicationConfiguration = 0x20000000,
        /// <summary>
        /// -1 sets all 32 bits, so it includes AllStandard and both high flags.
        /// </summary>
        All = -1,

        // Names the callers use for the members above; new members at the end.
        InstallProfiles = InstallProfile,
        /// <summary>
        /// Shares InstallProfile's bit, so a value holding either name also tests true for the
        /// other.
        /// </summary>
        HasPushedVersion = InstallProfile,
        RemoveProfiles = RemoveProfile,
        ShouldNotHaveAnyVersion = RemoveProfile,
    }
}
