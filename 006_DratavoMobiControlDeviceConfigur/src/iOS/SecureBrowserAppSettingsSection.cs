/*
 * Binds the common secure browser settings section to iOS and supplies its managed app
 * configuration values: a fixed application identifier for the browser app, and
 * ShouldIncludeCommands always true. Validation of the default search URL is inherited from the
 * common section.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    ///  SecureBrowser App Settings Section.
    /// </summary>
    public class SecureBrowserAppSettingsSection : Model.Common.SecureBrowserAppSettingsSection, IAppleManagedAppConfiguration
    {
        public override DeviceFamily DeviceFamily
        {
            get
            {
                return DeviceFamily.iOS;
            }
        }

        public string ApplicationIdentifier
        {
            get
            {
                return "net.dratavo.surfbrowser";
            }
        }

        public bool ShouldIncludeCommands
        {
            get
            {
                 return true;
            }
        }
    }
}
