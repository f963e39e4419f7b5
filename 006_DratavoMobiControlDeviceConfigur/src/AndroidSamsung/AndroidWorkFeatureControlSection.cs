/*
 * Collects Android device restrictions in a sealed section of bool flags and small enum states,
 * each tagged with KeyStringConst and reported under the Android device family. Plain bools
 * default to false, while the constructor sets every enum-typed setting to a neutral value, so a
 * new instance imposes none of those states. Several properties pass KeyStringConst an explicit
 * name that differs from the property name. Renaming such a property therefore does not rename its
 * tag, and the tags for the three-state settings still read as Disable names.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Utility;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    [Export(ExportDestinations.ConfigurationRepository | ExportDestinations.CapabilitiesRepository | ExportDestinations.DeviceUI)]
    [EmbeddedKeyString]
    public sealed class AndroidWorkFeatureControlSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Sets all eight enum-typed properties: contact sharing to All, copy-paste to
        /// DoNotDisable, and LocationAccuracy plus the five TernaryFeatureState properties to
        /// NotImposed. A new enum-typed property needs its own line here, or it starts at its
        /// enum's zero value.
        /// </summary>
        public AndroidWorkFeatureControlSection()
        {
            AllowContactSharing = AllowContactSharing.All;
            DisableCopyPaste = DisableCopyPaste.DoNotDisable;
            StayAwakeWhileCharging = TernaryFeatureState.NotImposed;
            DataRoamingState = TernaryFeatureState.NotImposed;
            BluetoothState = TernaryFeatureState.NotImposed;
            WifiState = TernaryFeatureState.NotImposed;
            LocationAccuracy = LocationAccuracy.NotImposed;
            DisableUsbDebugging = TernaryFeatureState.NotImposed;
        }

        [KeyStringConst]
        public bool DisableScreenCapture { get; set; }

        [KeyStringConst]
        public bool DisableCamera { get; set; }

        [KeyStringConst]
        public AllowContactSharing AllowContactSharing { get; set; }

        [KeyStringConst]
        public DisableCopyPaste DisableCopyPaste { get; set; }

        /// <summary>
        /// Tagged as DisableKeyguardUnredactedNotifications, so setting this to true maps onto that
        /// Disable-named tag.
        /// </summary>
        [KeyStringConst("DisableKeyguardUnredactedNotifications")]
        public bool RedactNotifications { get; set; }

        [KeyStringConst]
        public TernaryFeatureState StayAwakeWhileCharging { get; set; }

        [KeyStringConst]
        public bool DisableFactoryReset { get; set; }

        [KeyStringConst]
        public bool DisableSafeBoot { get; set; }
        
        [KeyStringConst]
        public bool DisableInstallationFromUnknownSources { get; set; }

        /// <summary>
        /// The explicit tag keeps the upper-case USB spelling that the property name drops.
        /// DisableSdCard does the same for SDCard.
        /// </summary>
        [KeyStringConst("DisableUSBDebugging")]
        public TernaryFeatureState DisableUsbDebugging { get; set; }

        [KeyStringConst]
        public bool DisableMassStorage { get; set; }

        /// <summary>
        /// A three-state value sits under a Disable tag here, as it does for Bluetooth and Wifi.
        /// Its value is a TernaryFeatureState rather than a bool, despite the tag name.
        /// </summary>
        [KeyStringConst("DisableRoamingDataUsage")]
        public TernaryFeatureState DataRoamingState { get; set; }

        [KeyStringConst]
        public bool DisableDeveloperOptions { get; set; }

        [KeyStringConst("DisableBluetooth")]
        public TernaryFeatureState BluetoothState { get; set; }

        [KeyStringConst("DisableWifi")]
        public TernaryFeatureState WifiState { get; set; }

        [KeyStringConst]
        public bool DisableManagedAppUninstallation { get; set; }

        [KeyStringConst]
        public bool DisableThirdPartyInputMethods { get; set; }

        [KeyStringConst]
        public bool DisableCrossProfileCallerId { get; set; }

        [KeyStringConst]
        public bool DisableKeyguardCamera { get; set; }

        [KeyStringConst]
        public bool DisableKeyguardFingerprint { get; set; }

        [KeyStringConst]
        public bool DisableKeyguardSecureNotifications { get; set; }

        [KeyStringConst]
        public bool DisableKeyguardTrustAgents { get; set; }

        [KeyStringConst]
        public bool DisableRemoveAgent { get; set; }

        [KeyStringConst]
        public bool DisableCertificateManagement { get; set; }

        [KeyStringConst]
        public LocationAccuracy LocationAccuracy { get; set; }
        
        [KeyStringConst]
        public bool DisableSms { get; set; }

        /// <summary>
        /// Gets or sets DisableSDCard
        /// </summary>
        [KeyStringConst("DisableSDCard")]
        public bool DisableSdCard { get; set; }

        [KeyStringConst]
        public bool DisableMultiUser { get; set; }

        [KeyStringConst]
        public bool DisableOutgoingNfc { get; set; }

        [KeyStringConst]
        public bool AllowCrossProfileSharing { get; set; }

        [KeyStringConst]
        public bool DisableStatusBar { get; set; }

        [KeyStringConst]
        public bool DisableBluetoothContactSharing { get; set; }

        [KeyStringConst]
        public bool DisableFingerprintAuthentication { get; set; }

        [KeyStringConst]
        public bool DisableTetheringManagement { get; set; }

        [KeyStringConst]
        public bool DisableAppManagement { get; set; }

        [KeyStringConst]
        public bool DisableBluetoothManagement { get; set; }

        [KeyStringConst]
        public bool DisableWifiManagement { get; set; }

        [KeyStringConst]
        public bool DisableVpnManagement { get; set; }

        [KeyStringConst]
        public bool DisableNetworkSettingsReset { get; set; }

        [KeyStringConst]
        public bool DisableOutgoingCalls { get; set; }

        [KeyStringConst]
        public bool DisableLocationSharing { get; set; }

        /// <summary>
        /// Fixed to Android, like the other sections in this folder, whatever the feature values
        /// are.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Android; }
        }
    }
}
