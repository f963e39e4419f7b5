/*
 * Adds the iOS device family and fixed Apple managed-app configuration values to the common
 * application settings.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class ApplicationSettingsSection : Common.ApplicationSettingsSection, IAppleManagedAppConfiguration
    {
        public override DeviceFamily DeviceFamily => DeviceFamily.iOS;

        public string ApplicationIdentifier => "net.dratavo.sotihub";

        public bool ShouldIncludeCommands => true;
    }
}
