using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents OOC policies related to user wipe in Windows CE devices.
    /// </summary>
    public class OutOfContactSection : Model.OutOfContactSection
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
