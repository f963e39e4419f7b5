/*
 * Shared update schedule: an update-on-connect flag and the list of schedule entries.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class UpdateScheduleSection : DeviceConfigurationSection
    {
        public bool UpdateOnConnect { get; set; }

        public IEnumerable<UpdateScheduleEntry> Entries { get; set; }
    }
}
