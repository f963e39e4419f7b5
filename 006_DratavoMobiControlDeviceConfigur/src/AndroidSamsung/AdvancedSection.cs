using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    /// <summary>
    /// Android advanced section
    /// </summary>
    public class AdvancedSection : AndroidCommonAdvancedSection
    {
        /// <summary>
        /// Gets the device family the section is defined for.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            // Shares all settings with the common advanced section; only the device family is
            // fixed here.
            get { return DeviceFamily.Android; }
        }
    }
}
