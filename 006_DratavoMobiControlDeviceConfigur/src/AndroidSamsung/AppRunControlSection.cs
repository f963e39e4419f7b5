/*
 * Specializes the shared app run control section for the AndroidPlus device family and marks it as
 * not limited to containers. The second constructor lets an existing common section be rewrapped
 * as this type through the base copy constructor.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.Utility;

    [EmbeddedKeyString(AutoIdKey = "PID")]
    public class AppRunControlSection : Common.AppRunControlSection, ISupportedOnContainer
    {
        public AppRunControlSection()
        {
        }

        public AppRunControlSection(Common.AppRunControlSection common) : base(common)
        {
        }

        public override DeviceFamily DeviceFamily
        {
            get
            {
                return DeviceFamily.AndroidPlus;
            }
        }

        /// <summary>
        /// Always false, so the section is never restricted to container-only use.
        /// </summary>
        [KeyStringConst]
        public bool IsApplicableToContainerOnly
        {
            get
            {
                return false;
            }
        }
    }
}
