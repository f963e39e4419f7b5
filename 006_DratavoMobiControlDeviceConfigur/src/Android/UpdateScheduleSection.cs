/*
 * Reuses the general update schedule section unchanged and reports Android as its device family.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class UpdateScheduleSection : Model.UpdateScheduleSection
    {  
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
