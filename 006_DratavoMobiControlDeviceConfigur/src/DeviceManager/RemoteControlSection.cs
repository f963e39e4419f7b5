using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    /// <summary>
    /// Returns the shared remote control settings, tagged with the DeviceManager device family.
    /// </summary>
    public class RemoteControlSection : Model.RemoteControlSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Scanner; }
        }
    }
}
