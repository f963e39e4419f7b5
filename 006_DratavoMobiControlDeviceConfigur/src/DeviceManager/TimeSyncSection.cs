using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    /// <summary>
    /// Returns the shared time sync settings, tagged with the DeviceManager device family.
    /// </summary>
    public class TimeSyncSection : Model.TimeSyncSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Scanner; }
        }
    }
}
