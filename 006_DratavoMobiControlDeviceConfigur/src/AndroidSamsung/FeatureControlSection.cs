/*
 * Models the feature restrictions that can be applied to an AndroidPlus device as a flat set of
 * settings, almost all of them booleans. Each property carries a KeyStringConst attribute that
 * maps it to a key string, and the class-level attribute embeds a further list of name pairs under
 * a single group name. Only DisableRemoveAgent starts out true; every other setting keeps its type
 * default until a caller sets it. The Export attribute names both the client and the server as
 * destinations, and the device family is fixed.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    // The string is a semicolon-separated list of comma-separated pairs. In every pair but the
    // last, both halves are the same text; in the last pair they differ only in the case of
    // "WiFi". DisableMultiUser and PersistGps appear here and also as properties of their own
    // further down.
    [EmbeddedKeyString("DeviceDeviceFeatureControlConstants", "DisableAndroidBeam,DisableAndroidBeam;" +
        "DisableApplicationInstallation,DisableApplicationInstallation;DisableAudioRecording,DisableAudioRecording;" +
        "DisableBackgroundProcessLimit,DisableBackgroundProcessLimit;DisableCallerIdDisplay,DisableCallerIdDisplay;" +
        "DisableCallsButEmergency,DisableCallsButEmergency;DisableClipboardSharing,DisableClipboardSharing;" +
        "DisableDateTimeChange,DisableDateTimeChange;DisableGoogleCrashReport,DisableGoogleCrashReport;" +
        "DisableGpsStateChange,DisableGpsStateChange;DisableLockScreenMultiWidgets,DisableLockScreenMultiWidgets;" +
        "DisableLockScreenShortcuts,DisableLockScreenShortcuts;DisableMmsWithLaterDelivery,DisableMmsWithLaterDelivery;" +
        "DisableMultiUser,DisableMultiUser;DisableNonTrustedAppInstallation,DisableNonTrustedAppInstallation;" +
        "DisableNotificationPanel,DisableNotificationPanel;DisableOpenAp,DisableOpenAp;" +
        "DisablePowerOff,DisablePowerOff;DisableSafeMode,DisableSafeMode;DisableSBeam,DisableSBeam;" +
        "DisableSdCardWriting,DisableSdCardWriting;DisableShareList,DisableShareList;" +
        "DisableSmsWithLaterDelivery,DisableSmsWithLaterDelivery;DisableStopSystemApp,DisableStopSystemApp;" +
        "DisableUsbHostStorage,DisableUsbHostStorage;DisableUserMobileDataLimit,DisableUserMobileDataLimit;" +
        "DisableVideoRecording,DisableVideoRecording;DisableVpn,DisableVpn;DisableWallpaperChange,DisableWallpaperChange;" +
        "DisableWapPush,DisableWapPush;DisableWifiDirect,DisableWifiDirect;PersistGps,PersistGps;" +
        "DisableWifiSettingsCasio,DisableWiFiSettingsCasio;" )]
    [Export(ExportDestinations.Client | ExportDestinations.Server)]
    public class FeatureControlSection : DeviceConfigurationSection
    {
        public FeatureControlSection()
        {
            // This is the only default the constructor changes, so a new section blocks removal of
            // the agent until a caller clears the flag, while every other flag starts false.
            DisableRemoveAgent = true;
        }

        [KeyStringConst]
        public bool DisableCamera { get; set; }

        [KeyStringConst]
        public bool DisableMicrophone { get; set; }

        [KeyStringConst]
        public bool DisableFactoryReset { get; set; }

        [KeyStringConst]
        public bool DisableScreenCapture { get; set; }

        [KeyStringConst]
        public bool DisableMockLocations { get; set; }

        [KeyStringConst]
        public bool DisableClipboard { get; set; }

        [KeyStringConst]
        public bool DisableUsbMediaPlayer { get; set; }

        // The key is spelled out as DisableNFC, which differs in case from the property name, so
        // renaming the property leaves the key unchanged.
        [KeyStringConst("DisableNFC")]
        public bool DisableNfc { get; set; }

        [KeyStringConst]
        public bool DisableHomeKey { get; set; }

        [KeyStringConst]
        public bool DisableGoogleBackup { get; set; }

        // The key keeps the all-caps USB spelling, unlike the property name, and, like the NFC
        // entry, sets no Name.
        [KeyStringConst("DisableUSBDebugging")]
        public bool DisableUsbDebugging { get; set; }

        [KeyStringConst("DisableUSBOTG")]
        public bool DisableUsbOtg { get; set; }

        [KeyStringConst]
        public bool DisableMassStorage { get; set; }

        // The key and Name hold the same spelling. The Bluetooth, BT tethering and hotspot entries
        // below use the same two-argument form.
        [KeyStringConst("DisableSDCard", Name = "DisableSDCard")]//we need orginal mobicontrol.ini key name
        public bool DisableSdCard { get; set; }

        [KeyStringConst]
        public bool DisableKies { get; set; }

        [KeyStringConst]
        public bool DisableAndroidMarket { get; set; }

        [KeyStringConst]
        public bool DisableYoutube { get; set; }

        [KeyStringConst]
        public bool DisableBrowser { get; set; }

        [KeyStringConst]
        public bool DisableSettings { get; set; }

        [KeyStringConst]
        public bool DisableUnknownSources { get; set; }

        [KeyStringConst]
        public bool DisableBackgroundData { get; set; }

        [KeyStringConst]
        public bool DisableVoiceDialer { get; set; }

        [KeyStringConst]
        public bool DisableRemoveAgent { get; set; }

        [KeyStringConst]
        public bool DisableBluetooth { get; set; }

        // From here through the Bluetooth flags, each entry passes the upper-case BT spelling as
        // both the key and the Name, while the property name uses Bt.
        [KeyStringConst("RequireBTPassword", Name = "RequireBTPassword")]//we need orginal mobicontrol.ini key name
        public bool RequireBtPassword { get; set; }

        [KeyStringConst("DisableBTOutgoingCalls", Name = "DisableBTOutgoingCalls")]//we need orginal mobicontrol.ini key name
        public bool DisableBtOutgoingCalls { get; set; }

        [KeyStringConst("DisableBTDiscoverable", Name = "DisableBTDiscoverable")]//we need orginal mobicontrol.ini key name
        public bool DisableBtDiscoverable { get; set; }

        [KeyStringConst("RequireBTPasswordForDiscovery", Name = "RequireBTPasswordForDiscovery")]//we need orginal mobicontrol.ini key name
        public bool RequireBtPasswordForDiscovery { get; set; }

        [KeyStringConst("DisableBTLimitedDiscoverableMode", Name = "DisableBTLimitedDiscoverableMode")]//we need orginal mobicontrol.ini key name
        public bool DisableBtLimitedDiscoverableMode { get; set; }

        [KeyStringConst("DisableBTPairing", Name = "DisableBTPairing")]//we need orginal mobicontrol.ini key name
        public bool DisableBtPairing { get; set; }

        [KeyStringConst("DisableBTDataTransfer", Name = "DisableBTDataTransfer")]//we need orginal mobicontrol.ini key name
        public bool DisableBtDataTransfer { get; set; }

        [KeyStringConst("DisableBTDesktopConnectivity", Name = "DisableBTDesktopConnectivity")]//we need orginal mobicontrol.ini key name
        public bool DisableBtDesktopConnectivity { get; set; }

        [KeyStringConst]
        public bool DisableWifi { get; set; }

        [KeyStringConst]
        public bool DisableWifiProfiles { get; set; }

        [KeyStringConst]
        public bool DisableWifiChanges { get; set; }

        [KeyStringConst]
        public bool DisableWifiPromptForCredentials { get; set; }

        [KeyStringConst]
        public bool DisableCellularData { get; set; }

        // This is the only property in the class that is not a bool. It is typed by an enum, so
        // its default is that enum's zero value.
        [KeyStringConst]
        public WirelessPolicySecurityLevel MinimumWifiSecurityLevel { get; set; }

        // Despite the word Level in its name, this property is a bool and holds only on or off.
        [KeyStringConst]
        public bool MinimumCertificateSecurityLevel { get; set; }

        [KeyStringConst]
        public bool DisableRoamingDataUsage { get; set; }

        [KeyStringConst]
        public bool DisableRoamingSyncing { get; set; }

        [KeyStringConst]
        public bool DisableRoamingWapPushProcessing { get; set; }

        [KeyStringConst]
        public bool DisableAllTethering { get; set; }

        [KeyStringConst]
        public bool DisableWifiTethering { get; set; }

        [KeyStringConst("DisableBTTethering", Name = "DisableBTTethering")]//we need orginal mobicontrol.ini key name
        public bool DisableBtTethering { get; set; }

        // Unlike BT tethering just above, USB tethering gives only the key and no Name.
        [KeyStringConst("DisableUSBTethering")]
        public bool DisableUsbTethering { get; set; }

        // PersistGps also appears as a pair in the embedded key string at the top of the class.
        [KeyStringConst]
        public bool PersistGps { get; set; }

        // This is the only entry in the class whose key and Name differ: the key uses "WiFi" and
        // the Name uses "Wifi".
        [KeyStringConst("DisableWiFiHotspot", Name = "DisableWifiHotspot")]//we need orginal mobicontrol.ini key name
        public bool DisableWiFiHotspot { get; set; }

        [KeyStringConst("DisableWifiHotspotChanges", Name = "DisableWifiHotspotChanges")]//we need orginal mobicontrol.ini key name
        public bool DisableWiFiHotspotChanges { get; set; }

        [KeyStringConst]
        public bool BlockOsUpgrade { get; set; }

        [KeyStringConst]
        public bool DisableIncomingSms { get; set; }

        [KeyStringConst]
        public bool DisableOutgoingSms { get; set; }

        [KeyStringConst]
        public bool DisableIncomingMms { get; set; }

        [KeyStringConst]
        public bool DisableOutgoingMms { get; set; }

        [KeyStringConst]
        public bool PreventUninstallApps { get; set; }

        [KeyStringConst]
        public bool DisableMultiWindow { get; set; }

        // DisableMultiUser also appears as a pair in the embedded key string.
        [KeyStringConst]
        public bool DisableMultiUser { get; set; }

        [KeyStringConst]
        public bool DisableAccountAddition { get; set; }

        [KeyStringConst]
        public bool DisableAirView { get; set; }

        [KeyStringConst]
        public bool DisableAirCommand { get; set; }

        [KeyStringConst]
        public bool PersistNfc { get; set; }

        public override DeviceFamily DeviceFamily
        {
            // The device family is a constant, so every instance reports AndroidPlus regardless of
            // which flags are set.
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
