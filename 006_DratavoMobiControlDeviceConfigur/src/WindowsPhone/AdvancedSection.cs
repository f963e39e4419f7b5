/*
 * Windows Phone advanced section that reuses the Android common advanced settings and only reports
 * DeviceFamily.WindowsPhone.
 */
using Dratavo.MobiControl;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class AdvancedSection : AndroidCommonAdvancedSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }
    }
}
