namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Immutable device details used for Apple Device Enrollment Program handling.
    /// </summary>
    public class AppleDeviceEnrollmentProgramInfo
    {
        public AppleDeviceEnrollmentProgramInfo(string deviceId, string serialNumber, string product, string version, string internationalMobileStationIdentity, string mobileEquipmentIdentifier, string language, int accessRights)
        {
            DeviceId = deviceId;
            SerialNumber = serialNumber;
            Product = product;
            Version = version;
            InternationalMobileStationIdentity = internationalMobileStationIdentity;
            MobileEquipmentIdentifier = mobileEquipmentIdentifier;
            Language = language;
            // The constructor parameter accessRights is stored under the iOS-specific property
            // name.
            AccessRightsForIos = accessRights;    
        }

        /// <summary>
        /// Gets the id of the device.
        /// </summary>
        public string DeviceId { get; private set; }
        /// <summary>
        /// Gets the Serial Number of the device.
        /// </summary>
        public string SerialNumber { get; private set; }
        /// <summary>
        /// Gets the Model of the device.
        /// </summary>
        public string Product { get; private set; }
        /// <summary>
        /// Gets the Model Version of the device.
        /// </summary>
        public string Version { get; private set; }
        /// <summary>
        /// Gets the International Mobile Station Identity(IMEI) of the device.
        /// </summary>
        public string InternationalMobileStationIdentity { get; private set; }
        /// <summary>
        /// Gets the Mobile Equipment Identifier(MEID) of the device.
        /// </summary>
        public string MobileEquipmentIdentifier { get; private set; }
        /// <summary>
        /// Gets the Language of the device.
        /// </summary>
        public string Language { get; private set; }
        
        /// <summary>
        /// Access rights applied to the iOS device; set only through the constructor.
        /// </summary>
        public int AccessRightsForIos { get; private set; }
    }
}
