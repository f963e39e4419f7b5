using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Holds the single Activation Lock switch for iOS devices.
    /// </summary>
    public class ActivationLockSettingsSection : DeviceConfigurationSection
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="ActivationLockSettingsSection" /> class.
        /// </summary>
        public ActivationLockSettingsSection()
        {
            // A new section turns Activation Lock on unless the caller clears it.
            EnableActivationLock = true;
        }

        /// <summary>
        ///     Gets or sets a value indicating whether to enable iOS native Activation Lock feature.
        /// </summary>
        public bool EnableActivationLock { get; set; }

        public override DeviceFamily DeviceFamily => DeviceFamily.iOS;
    }
}
