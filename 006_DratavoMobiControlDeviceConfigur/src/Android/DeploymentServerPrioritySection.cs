/*
 * Reuses the general deployment server priority section and changes only the reported device
 * family to Android.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class DeploymentServerPrioritySection : Model.DeploymentServerPrioritySection
    {  
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
