using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop
{
    /// <summary>
    ///     Provides details about a advanced section request.
    /// </summary>
    public class AdvancedSection : DeviceConfiguration.Model.AdvancedSection
    {
        /// <summary>
        ///     Device Family for which this configuration is applicable
        /// </summary>
        public override DeviceFamily DeviceFamily => DeviceFamily.WindowsDesktop;
    }
}
