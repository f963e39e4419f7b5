using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    /// <summary>
    /// Returns the shared out-of-contact settings, tagged with the DeviceManager device family.
    /// </summary>
    public class OutOfContactSection : Model.OutOfContactSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Scanner; }
        }
    }
}
