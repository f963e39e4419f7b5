/*
 * Names one app for the restrictions section by display name and bundle identifier.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class FeatureControlSingleAppSection
    {
        public string Name { get; set; }

        public string BundleId { get; set; }
    }
}
