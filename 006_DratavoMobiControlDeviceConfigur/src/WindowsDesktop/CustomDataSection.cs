using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop
{
    /// <summary>
    ///     Provides details about a custom data configuration section.
    /// </summary>
    public class CustomDataSection : DeviceConfiguration.Model.CustomDataSection
    {
        /// <summary>
        ///     Device Family for which this configuration is applicable
        /// </summary>
        public override DeviceFamily DeviceFamily => DeviceFamily.WindowsDesktop;
    }
}
