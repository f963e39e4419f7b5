namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents lockdown section needed taskbar specific configuration values.
    /// </summary>
    public class LockdownTaskbarSettings
    {
        /// <summary>
        /// Initializes a new instance of <see cref="LockdownTaskbarSettings"/>.
        /// </summary>
        public LockdownTaskbarSettings()
        {
            // Every taskbar element is visible by default. ShowStartMenu is not set here, so it
            // keeps its default false while TaskbarShowStartMenu is true; the two flags are
            // independent.
            TaskbarShowVolume = true;
            TaskbarShowDateTime = true;
            TaskbarShowBattery = true;
            TaskbarShowPhone = true;
            TaskbarShowWirelessNetwork = true;
            TaskbarShowNotifications = true;
            TaskbarShowStartMenu = true;
            TaskbarShowEthernet = true;
            TaskbarShowBluetooth = true;
            // A custom taskbar is the default mode, so the per-element flags above take effect
            // unless the mode is changed.
            TaskbarOptions = TaskbarOption.CustomTaskbar;  
        }

        /// <summary>
        /// Taskbar options
        /// </summary>
        public TaskbarOption TaskbarOptions { get; set; }

        /// <summary>
        /// True if the default Start Menu should be shown, otherwise false.
        /// </summary>
        public bool ShowStartMenu { get; set; }

        /// <summary>
        /// True if Taskbar will show Datetime, otherwise false.
        /// </summary>
        public bool TaskbarShowDateTime { get; set; }

        /// <summary>
        /// True if Taskbar will show volume, otherwise false.
        /// </summary>
        public bool TaskbarShowVolume { get; set; }

        /// <summary>
        /// True if Taskbar will show battery, otherwise false.
        /// </summary>
        public bool TaskbarShowBattery { get; set; }

        /// <summary>
        /// True if Taskbar will show Phone, otherwise false.
        /// </summary>
        public bool TaskbarShowPhone { get; set; }

        /// <summary>
        /// True if Taskbar will show wireless network, otherwise false.
        /// </summary>
        public bool TaskbarShowWirelessNetwork { get; set; }

        /// <summary>
        /// True if Taskbar will show notifications, otherwise false.
        /// </summary>
        public bool TaskbarShowNotifications { get; set; }

        /// <summary>
        /// True if Taskbar will show StartMenu, otherwise false.
        /// </summary>
        public bool TaskbarShowStartMenu { get; set; }

        /// <summary>
        /// True if Taskbar will show Ethernet, otherwise false.
        /// </summary>
        public bool TaskbarShowEthernet { get; set; }

        /// <summary>
        /// True if Taskbar will show Bluetooth, otherwise false.
        /// </summary>
        public bool TaskbarShowBluetooth { get; set; }
    }
}
