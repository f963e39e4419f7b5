/*
 * Ties the shared Android advanced settings to the Android device family by overriding
 * DeviceFamily, and adds no fields of its own.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.Entities.DeviceConfiguration;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class AdvancedSection : AndroidCommonAdvancedSection
    { 
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
