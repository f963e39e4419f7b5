using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents remote control configuration in Windows CE Devices.
    /// </summary>
    public class RemoteControlSection : Model.RemoteControlSection
    {
        /// <summary>
        /// Gets Device Family.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            // Windows CE reports the Windows family.
            get { return DeviceFamily.WindowsCE; }
        }
    }
}
