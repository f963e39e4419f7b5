namespace Dratavo.MobiControl.Entities.iOS
{
    using System;

    /// <summary>
    /// Provides the set of extended properties of device.
    /// </summary>
    [Flags]
    [Serializable]
    public enum DeviceExtendedProperties
    {
        /// <summary>
        /// Represents no extended properties.
        /// </summary>
        None = 0x0,

        /// <summary>
        /// Refer http://developer.apple.com/library/ios/#documentation/DataManagement/Reference/CFNetPreferencesRef/Reference/reference.html#//apple_ref/c/econst/kCFNetworkSupervisedKey
        /// </summary>
        IsSupervised = 0x1,

        /// <summary>
        /// DLS (Find My iPhone) feature is enabled for the iOS device.
        /// </summary>
        IsDeviceLocatorServiceEnabled = 0x2,

        /// <summary>
        /// User is in call with caller, and sounds such as incoming call alerts from other callers and
        /// notification sounds from mail, calendar, lock and other events are automatically suppressed.
        /// </summary>
        IsDoNotDisturbInEffect = 0x4,

        /// <summary>
        /// Personal hotspot to share device internet connections is turned on over Wi-Fi, Bluetooth or USB.
        /// </summary>
        IsPersonalHotspotEnabled = 0x8,

        /// <summary>
        /// User is logged in to Apple iTunes Store.
        /// </summary>
        IsITunesStoreAccountActive = 0x10,

        /// <summary>
        /// Indicates whether the activation lock is active on the device.
        /// </summary>
        IsActivationLockEnabled = 0x20
    }
}
