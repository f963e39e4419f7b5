/*
 * Marks the general deployment server priority section as applying to the AndroidPlus device
 * family, keeping its priority list unchanged.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class DeploymentServerPrioritySection : Model.DeploymentServerPrioritySection
    {
        public override DeviceFamily DeviceFamily
        {
            get
            {
                return DeviceFamily.AndroidPlus;
            }
        }
    }
}
