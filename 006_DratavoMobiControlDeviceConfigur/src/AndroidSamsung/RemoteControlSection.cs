/*
 * Adds the AndroidPlus family to the shared remote control section. The default constructor runs
 * the base default, which selects AutoSkin. The copy constructor delegates to the base copy
 * constructor, which throws on a null argument and snapshots the skins.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class RemoteControlSection : Dratavo.MobiControl.DeviceConfiguration.Model.RemoteControlSection
    {
        public RemoteControlSection()
        {
            // use default constructor
        }

        public RemoteControlSection(Dratavo.MobiControl.DeviceConfiguration.Model.RemoteControlSection common)
            : base(common)
        {
        }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
