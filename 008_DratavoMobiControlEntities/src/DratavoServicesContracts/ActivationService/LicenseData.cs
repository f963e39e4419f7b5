// Stands in for LicenseData of the maker's activation service contracts, which the repo lacks: the
// licence attributes the activation service returns (signed) and the registration code carries.
using System;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DratavoServicesContracts.ActivationService
{
    /// <summary>
    /// No member sets an Order, so DataContractSerializer writes the members in alphabetical order
    /// of their names; renaming a property changes both its XML element name and its position.
    /// </summary>
    [DataContract]
    public class LicenseData
    {
        [DataMember] public string RegistrationCode { get; set; }
        [DataMember] public int ActivationId { get; set; }
        [DataMember] public Guid InstallationId { get; set; }
        [DataMember] public int UniqueId { get; set; }
        [DataMember] public int ProductId { get; set; }
        [DataMember] public int MaxProductVersion { get; set; }
        [DataMember] public int LanguageCode { get; set; }
        [DataMember] public bool IsTrial { get; set; }
        [DataMember] public bool IsSubscription { get; set; }
        /// <summary>
        /// Non-nullable dates: an unset value serializes as DateTime.MinValue.
        /// </summary>
        [DataMember] public DateTime DeliveryDate { get; set; }
        [DataMember] public DateTime ServiceExpDate { get; set; }
        /// <summary>
        /// Nullable, so a missing decommission date serializes as a nil element rather than a
        /// default date.
        /// </summary>
        [DataMember] public DateTime? DecommissionDate { get; set; }
        /// <summary>
        /// These per-kind licence counts are plain ints, and each one reads as 0 when its member is
        /// absent from the data being deserialized.
        /// </summary>
        [DataMember] public int ServerLicenses { get; set; }
        [DataMember] public int DeviceLicenses { get; set; }
        [DataMember] public int PremiumDeviceLicenses { get; set; }
        [DataMember] public int DesktopDeviceLicenses { get; set; }
        [DataMember] public int IosDeviceLicenses { get; set; }
        [DataMember] public int AndroidDeviceLicenses { get; set; }
        [DataMember] public int BlackBerryDeviceLicenses { get; set; }
        [DataMember] public int PrinterDeviceLicenses { get; set; }
        [DataMember] public int ScannerDeviceLicenses { get; set; }
        [DataMember] public int HubScannerDeviceLicenses { get; set; }
        [DataMember] public int WindowsPhoneDeviceLicenses { get; set; }
        /// <summary>
        /// Nullable, unlike the device counts, so a licence can leave the user limits unset.
        /// </summary>
        [DataMember] public int? UserLicenses { get; set; }
        [DataMember] public int? MaxDevicesPerUserLicense { get; set; }
        /// <summary>
        /// Each third-party key is a nested LicenseKey contract, and a null key serializes as a nil
        /// element.
        /// </summary>
        [DataMember] public LicenseKey WebRootWebFilterLicenseKey { get; set; }
        [DataMember] public LicenseKey WebRootAntivirusLicenseKey { get; set; }
        [DataMember] public LicenseKey SamsungElmLicenseKey { get; set; }
        [DataMember] public LicenseKey SamsungElmKnoxLicenseKey { get; set; }
        [DataMember] public string ClearReportsLicense { get; set; }
    }
}
