/*
 * Read-only COM view of license attributes: identifiers, per-platform license counts, dates, and
 * trial or subscription flags.
 */
using System;
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities.Licensing.Com
{
    /// <summary>
    /// Attributes of the current license.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    [Guid("218E4030-E854-49B2-B2D8-A692C373DC5E")]
    public interface ILicenseDataAttributes
    {
        int ActivationId { get; }

        string RegistrationCode { get; }

        Guid InstallationId { get; }

        int UniqueId { get; }

        /// <summary>
        /// Device license totals are split by platform in the members that follow, each a plain
        /// int.
        /// </summary>
        int DeviceLicenses { get; }

        int PremiumDeviceLicenses { get; }

        int DesktopDeviceLicenses { get; }

        int IosDeviceLicenses { get; }

        int AndroidDeviceLicenses { get; }

        int BlackberryDeviceLicenses { get; }

        int PrinterDeviceLicenses { get; }

        int ScannerDeviceLicenses { get; }

        int HubScannerDeviceLicenses { get; }

        int ServerLicenses { get; }

        DateTime ServiceExpiryDate { get; }

        DateTime DeliveryDate { get; }

        bool IsTrial { get; }

        bool IsSubscription { get; }

        int ProductId { get; }

        int MaxProductVersion { get; }

        int LanguageCode { get; }

        int WindowsPhoneDeviceLicenses { get; }

        /// <summary>
        /// Nullable&lt;DateTime&gt; is a generic type, which COM interop cannot expose, so this
        /// member is hidden from COM clients while .NET callers still see it.
        /// </summary>
        [ComVisible(false)]
        DateTime? DecommissionDate { get; }
    }
}
