/*
 * COM-visible report of a failed license object, giving its type, identity GUID and device.
 */
using System;
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities.Licensing.Com
{
    /// <summary>
    /// Report of a failed license object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E2D14726-E24E-4CC8-889C-F99CD2B9AACE")]
    [ComVisible(true)]
    public interface ILicenseFailureReport
    {
        /// <summary>
        /// LicenseObjectType is a flags enum, so this can hold one or several object types.
        /// </summary>
        LicenseObjectType LicenseType { get; }

        Guid Identity { get; }

        string DeviceId { get; }

        string ErrorDescriptor { get; }
    }
}
