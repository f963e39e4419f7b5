/*
 * Bit flags that choose which related data a device lookup such as
 * IDeviceManager.GetDeviceEntityById includes. Callers combine them with bitwise OR; for example,
 * IncludeLabels | IncludeParentGroup gives 32 + 131072 = 131104, and None (0) requests no extras.
 * Each named include uses its own power of two, so a new member needs an unused bit.
 */
using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Providers
{
    [Export(ExportDestinations.JavaScript)]
    [Flags]
    public enum GetDeviceOptions
    {
        None = 0,
        IncludeCustomData = 1,
        IncludeVirtualIds = 2,
        IncludeDeleted = 4,
        IncludeInstalledProgram = 8,
        IncludeSupportedApis = 16,
        IncludeLabels = 32,
        IncludeVirtualDevices = 64,
        IncludeTermsAndConditions = 128,
        IncludeDeviceUser = 256,
        IncludeDeviceAgentCompatibility = 512,
        IncludeMobiControlInstalled = 1024,
        IncludeEquipment = 4096,
        IncludeContainer = 8192,
        IncludeKnoxLicense = 16384,
        IncludeExtendedProperties = 32768,
        IncludePrinterAdminServer = 65536,
        IncludeParentGroup = 131072,
        IncludeDeviceIntegratedApplication = 262144,
        IncludeVppInfo = 524288,

        // Names the callers use for the members above; new members at the end.
        IncludeCertificateInformation = 1048576,
        /// <summary>
        /// DeviceUser and DeviceUserInfo both equal IncludeDeviceUser (256), so OR-ing them with it
        /// still sets only that one bit.
        /// </summary>
        DeviceUser = IncludeDeviceUser,
        DeviceUserInfo = IncludeDeviceUser,
        LogicalParent = IncludeParentGroup,
    }
}
