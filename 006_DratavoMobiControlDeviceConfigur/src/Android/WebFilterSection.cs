/*
 * Reuses the common web filter section unchanged and reports Android as its device family.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class WebFilterSection : Common.WebFilterSection
    {  
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
