/*
 * Reuses the general phone call policy section unchanged and reports Android as its device family.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class PhoneCallPolicySection : Model.PhoneCallPolicySection
    {  
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
