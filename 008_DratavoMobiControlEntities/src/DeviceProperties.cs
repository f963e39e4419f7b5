using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Flags used to represent what properties of a device have been added or changed
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    [Flags]
    public enum DeviceProperties : long
    {
        /// <summary>
        /// No properties.
        /// </summary>
        None = 0,
	    
        /// <summary>
        /// The OS version.
        /// </summary>
        OSVersion = 1L << 0,
	    
        /// <summary>
        /// The device hostname.
        /// </summary>
        HostName = 1L << 1,
	    
        /// <summary>
        /// The MAC address.
        /// </summary>
        MACAddress = 1L << 2,
	    
        /// <summary>
        /// The agent version.
        /// </summary>
        AgentVersion = 1L << 3,
	    
        /// <summary>
        /// The battery status.
        /// </summary>
        BatteryStatus = 1L << 4,
    	
        /// <summary>
        /// The backup battery status.
        /// </summary>
        BackupBatteryStatus = 1L << 5,
	    
        /// <summary>
        /// The total memory.
        /// </summary>
        TotalMemory = 1L << 6,
	    
        /// <summary>
        /// The available memory.
        /// </summary>
        AvailableMemory = 1L << 7,
	    
        /// <summary>
        /// The total storage.
        /// </summary>
        TotalStorage = 1L << 8,
	    
        /// <summary>
        /// The available storage.
        /// </summary>
        AvailableStorage = 1L << 9,
	    
        /// <summary>
        /// The phone number.
        /// </summary>
        PhoneNumber = 1L << 10,
	    
        /// <summary>
        /// The subscriber number.
        /// </summary>
        SubscriberNumber = 1L << 11,
	    
        /// <summary>
        /// The phone serial number.
        /// </summary>
        SerialNumber = 1L << 12,
	    
        /// <summary>
        /// The cellular carrier.
        /// </summary>
        CellularCarrier = 1L << 13,
	    
        /// <summary>
        /// The cellular signal strength.
        /// </summary>
        CellularSignalStrength = 1L << 14,
	    
        /// <summary>
        /// The last logged on user.
        /// </summary>
        LastLoggedOnUser = 1L << 15,
	    
        /// <summary>
        /// The last logged on time.
        /// </summary>
        LastLoggedOnAt = 1L << 16,
	    
        /// <summary>
        /// The network SSID.
        /// </summary>
        NetworkSSID = 1L << 17,
	    
        /// <summary>
        /// The network BSSID.
        /// </summary>
        NetworkBSSID = 1L << 18,
	    
        /// <summary>
        /// The received network signal strength.
        /// </summary>
        NetworkRSSI = 1L << 19,

        /// <summary>
        /// The device's manufacturer.
        /// </summary>
        Manufacturer = 1L << 20,
	    
        /// <summary>
        /// The device's model.
        /// </summary>
        Model = 1L << 21,

        /// <summary>
        /// The device's name.
        /// </summary>
        DeviceName = 1L << 22,

        /// <summary>
        /// The device's personalized name.
        /// </summary>
        PersonalizedName = 1L << 23,

        /// <summary>
        /// The device's Bluetooth MAC address.
        /// </summary>
        BluetoothMAC = 1L << 24,

        /// <summary>
        /// The device's build version.
        /// </summary>
        BuildVersion = 1L << 25,

        /// <summary>
        /// The device's carrier settings version.
        /// </summary>
        CarrierSettingsVersion = 1L << 26,

        /// <summary>
        /// The device's cellular technology.
        /// </summary>
        CellularTechnology = 1L << 27,

        /// <summary>
        /// The device's current mobile country code.
        /// </summary>
        CurrentMCC = 1L << 28,

        /// <summary>
        /// The device's current mobile network code.
        /// </summary>
        CurrentMNC = 1L << 29,

        /// <summary>
        /// The device's data roaming enabled state.
        /// </summary>
        DataRoamingEnabled = 1L << 30,

        /// <summary>
        /// The device's ICCID.
        /// </summary>
        ICCID = 1L << 31,

        /// <summary>
        /// The device's in roaming state.
        /// </summary>
        InRoaming = 1L << 32,

        /// <summary>
        /// The device's model number.
        /// </summary>
        ModelNumber = 1L << 33,

        /// <summary>
        /// The device's modem firmware version.
        /// </summary>
        ModemFirmwareVersion = 1L << 34,

        /// <summary>
        /// The device's product name.
        /// </summary>
        ProductName = 1L << 35,

        /// <summary>
        /// The device's manufacturer's serial number.
        /// </summary>
        ManufacturerSerialNumber = 1L << 36,

        /// <summary>
        /// The device's SIM carrier network.
        /// </summary>
        SIMCarrierNetwork = 1L << 37,

        /// <summary>
        /// The device's subscriber mobile country code.
        /// </summary>
        SubscriberMCC = 1L << 38,

        /// <summary>
        /// The device's subscriber mobile network code.
        /// </summary>
        SubscriberMNC = 1L << 39,

        /// <summary>
        /// The device's hardware encryption capabilities.
        /// </summary>
        HardwareEncryptionCaps = 1L << 40,

        /// <summary>
        /// The device's passcode present status.
        /// </summary>
        PasscodePresent = 1L << 41,

        /// <summary>
        /// The device's passcode is compliant status.
        /// </summary>
        PasscodeIsCompliant = 1L << 42,

        /// <summary>
        /// The device's passcode is compliant with profiles status.
        /// </summary>
        PasscodeIsCompliantWithProfiles = 1L << 43,

        /// <summary>
        /// The device's exchange status.
        /// </summary>
        ExchangeStatus = 1L << 44,

        /// <summary>
        /// The device's voice roaming enabled state.
        /// </summary>
        VoiceRoamingEnabled = 1L << 45,

        /// <summary>
        /// The device's messaging device identifier.
        /// </summary>
        MessagingDeviceId = 1L << 46,

        /// <summary>
        /// The device's email address.
        /// </summary>
        Email = 1L << 47,

        /// <summary>
        /// The network connection type.
        /// </summary>
        NetworkConnectionType = 1L << 48,

        /// <summary>
        /// Last virus scan timestamp.
        /// </summary>
        LastVirusScan = 1L << 49,

        /// <summary>
        /// Last virus definition update.
        /// </summary>
        LastVirusDefUpdate = 1L << 50,

        /// <summary>
        /// Last virus quarantine empty.
        /// </summary>
        LastEmptyQuarantine = 1L << 51,

        /// <summary>
        /// Virus definitions version information.
        /// </summary>
        AntivirusDefinitionsVersion = 1L << 52,

        /// <summary>
        /// The hardware serial number.
        /// </summary>
        HardwareSerialNumber = 1L << 53,

        /// <summary>
        /// The hardware version.
        /// </summary>
        HardwareVersion = 1L << 54,

        /// <summary>
        /// OEM version.
        /// </summary>
        OEMVersion = 1L << 55,

        /// <summary>
        /// The IPv6.
        /// </summary>
        Ipv6 = 1L << 56,

        /// <summary>
        /// All bits following first that have not been defined yet are used for the extended 64 bit properties
        /// </summary>
        ExtendedFields = 1L << 58,

        /// <summary>
        /// Information about the Knox status.
        /// </summary>
        DeviceKnoxifyStatus = 1L << 59,

        /// <summary>
        /// Information about the Knox license.
        /// </summary>
        DeviceKnoxLicense = 1L << 60,
        
        /// <summary>
        /// Indicates whether encryption is enabled or not.
        /// </summary>
        IsEncrypted = 1L << 61,

        //=================================
        //Below is moved from DevicePropertiesExtended.
        //The bits defined in DevicePropertiesExtended will not be used any more( as they have not been released to our customers)
        //=================================
        /// <summary>
        /// The DM Revision.
        /// </summary>
        DMRevision = ExtendedFields,

        /// <summary>
        /// The language.
        /// </summary>
        Language = ExtendedFields,

        /// <summary>
        /// The firmware version.
        /// </summary>
        FirmwareVersion = ExtendedFields,

        /// <summary>
        /// The Time zone.
        /// </summary>
        TimeZone = ExtendedFields,

        /// <summary>
        /// The Screen resolution.
        /// </summary>
        ScreenResolution = ExtendedFields,

        /// <summary>
        /// The cpu id.
        /// </summary>
        CpuId = ExtendedFields,
        
        /// <summary>
        /// The company hub status.
        /// </summary>
        CompanyHubStatus = ExtendedFields,

        /// <summary>
        /// Device IMEI Number
        /// </summary>
        IMEI = ExtendedFields,
        
        /// <summary>
        /// Device MEID Number
        /// </summary>
        MEID = ExtendedFields,

        // Names the callers use for the members above; new members at the end.
        ProvisionComplete = DeviceName,
    }
    
    /// <summary>
    /// This enum identifies a bit for each of the current extended proerpties that are set in any given device property set
    /// </summary>
    public enum DevicePropertiesExtendedBit
    {
        /// <summary>
        /// In roaming on SIM 2.
        /// </summary>
        InRoamingSIM2 = 0,
        /// <summary>
        /// Phone number on SIM 2.
        /// </summary>
        PhoneNumberSIM2,
        /// <summary>
        /// Serial number on SIM 2.
        /// </summary>
        SerialNumberSIM2,
        /// <summary>
        /// Subscriber number on SIM 2.
        /// </summary>
        SubscriberNumberSIM2,
        /// <summary>
        /// OS edition.
        /// </summary>
        OSEdition,
        /// <summary>
        /// Radio version.
        /// </summary>
        RadioVersion,
        /// <summary>
        /// BIOS version.
        /// </summary>
        BiosVersion,
        /// <summary>
        /// Android API level.
        /// </summary>
        AndroidApiLevel,
        /// <summary>
        /// Android RC library version.
        /// </summary>
        AndroidRcLibraryVersion,
        /// <summary>
        /// Last extended property.
        /// </summary>
        DevicePropertiesExtendedLast
    }
}
