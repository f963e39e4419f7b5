/*
 * Read-only view of a LicenseData contract object through the ILicenseDataAttributes interface.
 * Every property reads straight from the wrapped object at call time, so changes to that object
 * show through and nothing is cached. The constructor accepts null, but any property read then
 * throws NullReferenceException.
 */
using System;
using Dratavo.MobiControl.Entities.Licensing.Com;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;

namespace Dratavo.MobiControl.Core.Licensing.Com
{
    internal class LicenseDataAttributesAdapter : ILicenseDataAttributes
    {
        private readonly LicenseData _licenseData;

        public LicenseDataAttributesAdapter(LicenseData licenseData)
        {
            _licenseData = licenseData;
        }

        #region ILicenseDataAttributes

        public int ActivationId
        {
            get { return _licenseData.ActivationId; }
        }

        public string RegistrationCode
        {
            get { return _licenseData.RegistrationCode; }
        }

        public Guid InstallationId
        {
            get { return _licenseData.InstallationId; }
        }

        public int UniqueId
        {
            get { return _licenseData.UniqueId; }
        }

        /// <summary>
        /// Each per-platform count is returned exactly as stored; the adapter neither sums them
        /// into DeviceLicenses nor checks them against it.
        /// </summary>
        public int DeviceLicenses
        {
            get { return _licenseData.DeviceLicenses; }
        }

        public int PremiumDeviceLicenses
        {
            get { return _licenseData.PremiumDeviceLicenses; }
        }

        public int DesktopDeviceLicenses
        {
            get { return _licenseData.DesktopDeviceLicenses; }
        }

        public int IosDeviceLicenses
        {
            get { return _licenseData.IosDeviceLicenses; }
        }

        public int AndroidDeviceLicenses
        {
            get { return _licenseData.AndroidDeviceLicenses; }
        }

        /// <summary>
        /// The interface's BlackberryDeviceLicenses maps to the contract's
        /// BlackBerryDeviceLicenses; only the casing differs.
        /// </summary>
        public int BlackberryDeviceLicenses
        {
            get { return _licenseData.BlackBerryDeviceLicenses; }
        }

        public int PrinterDeviceLicenses
        {
            get { return _licenseData.PrinterDeviceLicenses; }
        }

        public int ScannerDeviceLicenses
        {
            get { return _licenseData.ScannerDeviceLicenses; }
        }

        public int HubScannerDeviceLicenses
        {
            get { return _licenseData.HubScannerDeviceLicenses; }
        }

        public int ServerLicenses
        {
            get { return _licenseData.ServerLicenses; }
        }

        /// <summary>
        /// Reads the contract's ServiceExpDate and returns it without any time zone conversion.
        /// </summary>
        public DateTime ServiceExpiryDate
        {
            get { return _licenseData.ServiceExpDate; }
        }

        public DateTime DeliveryDate
        {
            get { return _licenseData.DeliveryDate; }
        }

        /// <summary>
        /// IsTrial and IsSubscription are copied independently; the adapter does not require that
        /// only one be set.
        /// </summary>
        public bool IsTrial
        {
            get { return _licenseData.IsTrial; }
        }

        public bool IsSubscription
        {
            get { return _licenseData.IsSubscription; }
        }

        public int ProductId
        {
            get { return _licenseData.ProductId; }
        }

        public int MaxProductVersion
        {
            get { return _licenseData.MaxProductVersion; }
        }

        public int LanguageCode
        {
            get { return _licenseData.LanguageCode; }
        }

        public int WindowsPhoneDeviceLicenses
        {
            get { return _licenseData.WindowsPhoneDeviceLicenses; }
        }

        /// <summary>
        /// Nullable, unlike the other dates, so callers must handle a missing decommission date.
        /// </summary>
        public DateTime? DecommissionDate
        {
            get { return _licenseData.DecommissionDate; }
        }

        #endregion
    }
}
