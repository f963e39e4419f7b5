/*
 * Reuses the common application settings section as is, and only reports Android as its device
 * family.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class ApplicationSettingsSection : Common.ApplicationSettingsSection
    {  
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
