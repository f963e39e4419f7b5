/*
 * Base settings-manager section that exposes each device setting as a boolean flag: auto
 * brightness, brightness, screen timeout and rotation, Bluetooth enabling, scanning, visibility
 * and pairing, Wi-Fi enabling and scanning, and four sound volumes, plus a free-text description.
 * It overrides nothing, so validation and device family come from its base or from subclasses.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    /// <summary>
    ///  Settings Manager Section.
    /// </summary>
    public class SettingsManagerSettingsSection : DeviceConfigurationSection
    {
        public string Description { get; set; }

        public bool AutoBrightness { get; set; }

        public bool Brightness { get; set; }

        public bool ScreenTimeout { get; set; }

        public bool ScreenRotation { get; set; }

        public bool EnableBlueTooth { get; set; }

        public bool ScanBlueTooth { get; set; }

        public bool MakeVisibleBlueTooth { get; set; }

        public bool PairBlueTooth { get; set; }

        public bool EnableWifi { get; set; }

        public bool ScanWifi { get; set; }

        public bool RingtoneVolumeSound { get; set; }

        public bool MediaVolumeSound { get; set; }

        public bool NotificationVolumeSound { get; set; }

        public bool SystemVolumeSound { get; set; }
    }
}
