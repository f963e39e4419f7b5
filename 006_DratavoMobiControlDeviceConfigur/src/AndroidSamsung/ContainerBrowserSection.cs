/*
 * Section of browser flags for the AndroidPlus family, including CAC authentication.
 * ISupportedOnContainer marks it as applying to containers only, and that marker always returns
 * true and cannot be set.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    using Dratavo.MobiControl.Entities;

    public class ContainerBrowserSection : DeviceConfigurationSection, ISupportedOnContainer
    {
        public bool Autofill { get; set; }

        public bool Cookies { get; set; }

        public bool JavaScript { get; set; }

        public bool Popups { get; set; }

        public bool CacAuthentication { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }

        public bool IsApplicableToContainerOnly { get { return true; } }
    }
}
