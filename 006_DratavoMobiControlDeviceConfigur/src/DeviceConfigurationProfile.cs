/*
 * Groups a set of configuration sections with a LastUpdate timestamp; neither property is
 * validated.
 */
using System;
using System.Collections.Generic;

using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class DeviceConfigurationProfile
    {
        public DateTime LastUpdate { get; set; }
        public IEnumerable<DeviceConfigurationSection> Sections { get; set; }
    }
}
