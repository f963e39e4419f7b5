using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents advanced section configuration of Windows CE.
    /// </summary>
    public class AdvancedSection : Model.AdvancedSection
    {
        /// <summary>
        /// Gets Device Family.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            // Windows CE sections report the Windows family rather than a separate CE value.
            get { return DeviceFamily.WindowsCE; }
        }
    }
}
