/*
 * Reuses the shared deployment server priority section and only overrides the reported device
 * family, setting it to Windows Phone.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    using Dratavo.MobiControl.Entities;

    public class DeploymentServerPrioritySection : Model.DeploymentServerPrioritySection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }
    }
}
