/*
 * Reuses the general out-of-contact section unchanged and reports Android as its device family.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class OutOfContactSection : Model.OutOfContactSection
    {  
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
