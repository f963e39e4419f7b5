/*
 * COM-visible license object: its type, identity GUID and license content as a string.
 */
using System;
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities.Licensing.Com
{
    /// <summary>
    /// A license object.
    /// </summary>
    [Guid("3D71C204-52FF-4198-BE65-7AF13FF62B5D")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILicenseObject
    {
        LicenseObjectType LicenseType { get; }

        Guid Identity { get; }

        /// <summary>
        /// The license payload is carried as a string.
        /// </summary>
        string License { get; }
    }
}
