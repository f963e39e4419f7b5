/*
 * Windows Phone form of the shared app run control section. It adds no data and only fixes
 * DeviceFamily to WindowsPhone.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    using Dratavo.MobiControl.Entities;

    public class AppRunControlSection : Model.Common.AppRunControlSection
    {
        public AppRunControlSection()
        {
        }

        public AppRunControlSection(Model.Common.AppRunControlSection common) : base(common)
        {
        }

        public override DeviceFamily DeviceFamily
        {
            get
            {
                return DeviceFamily.WindowsPhone;
            }
        }
    }
}
