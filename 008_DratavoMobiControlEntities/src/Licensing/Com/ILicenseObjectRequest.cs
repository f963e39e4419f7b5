/*
 * COM request naming the kind of license object wanted; GetLicense takes it and returns an
 * ILicenseObject.
 */
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities.Licensing.Com
{
    /// <summary>
    /// Request for a license object.
    /// </summary>
    [Guid("BAC534F4-2B31-40DE-B618-D6DD18B04C47")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILicenseObjectRequest
    {
        LicenseObjectType LicenseType { get; }
    }
}
