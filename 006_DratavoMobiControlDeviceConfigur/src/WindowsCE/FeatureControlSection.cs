using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents feature control policies in Windows CE devices.
    /// </summary>
    public class FeatureControlSection : DeviceConfigurationSection
    {
        /// <summary>
        /// True if this policy is applied to the device, otherwise false.
        /// </summary>
        public bool IsDisabled { get; set; }

        /// <summary>
        /// True if ActiveSync should be disabled, otherwise false.
        /// </summary>
        public bool DisableActiveSync { get; set; }

        /// <summary>
        /// True if Phone should be disabled, otherwise false.
        /// </summary>
        public bool DisablePhone { get; set; }

        /// <summary>
        /// True if Camera should be disabled, otherwise false.
        /// </summary>
        public bool DisableCamera { get; set; }

        /// <summary>
        /// True if SD Card should be disabled, otherwise false.
        /// </summary>
        public bool DisableSDCard { get; set; }

        /// <summary>
        /// True if Bluetooth should be disabled, otherwise false.
        /// </summary>
        public bool DisableBluetooth { get; set; }

        /// <summary>
        /// True if Infrared should be disabled, otherwise false.
        /// </summary>
        public bool DisableBeam { get; set; }

        /// <summary>
        /// Key mapping for the device buttons in Windows CE devices.
        /// </summary>
        public string HardwareButtonMap { get; set; }

        /// <summary>
        /// Gets Device Family.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            // Windows CE reports the Windows family. IsDisabled is separate from the per-feature
            // flags, so the Disable properties are read together with it.
            get { return DeviceFamily.WindowsCE; }
        }
    }
}
