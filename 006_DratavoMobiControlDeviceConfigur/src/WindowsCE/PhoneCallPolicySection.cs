using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents Phone Call policy configuration in Windows CE devices.
    /// </summary>
    public class PhoneCallPolicySection : Model.PhoneCallPolicySection
    {
        /// <summary>
        /// Gets Device Family.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            // Windows CE reports the Windows family for phone policies.
            get { return DeviceFamily.WindowsCE; }
        }
    }
}
