/*
 * Section of container feature restrictions for the AndroidPlus family: camera, screen capture,
 * share-via list, secure keypad and account addition. It declares itself container-only through
 * ISupportedOnContainer, and that flag is a fixed true with no setter.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    using Dratavo.MobiControl.Entities;

    public class ContainerFeatureControlSection : DeviceConfigurationSection, ISupportedOnContainer
    {
        public bool DisableCamera { get; set; }

        public bool DisableScreenCapture { get; set; }

        public bool DisableShareViaList { get; set; }

        public bool UseSecureKeypad { get; set; }

        public bool DisableAccountAddition { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }

        public bool IsApplicableToContainerOnly { get { return true; } }
    }
}
