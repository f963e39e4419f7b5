/*
 * Configuration section that carries a sequence of integer items.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class CustomDataSection : DeviceConfigurationSection
    {
        public IEnumerable<int> Items { get; set; }
    }
}
