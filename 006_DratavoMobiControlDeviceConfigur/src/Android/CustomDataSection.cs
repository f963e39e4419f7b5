/*
 * Reuses the general custom data section for Android devices. Its only member reports Android as
 * the device family, so all data handling comes from the base class.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class CustomDataSection : Model.CustomDataSection
    {  
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
