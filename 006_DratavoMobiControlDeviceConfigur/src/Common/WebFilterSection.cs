/*
 * Shared web filter data: a block page URL, whitelist entries and filter categories. It declares
 * no device family, which subclasses such as the AndroidPlus one supply.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class WebFilterSection : DeviceConfigurationSection
    {
        public string BlockPageUrl { get; set; }

        public IEnumerable<WebFilterWhitelist> Whitelist { get; set; }

        public IEnumerable<WebrootCategory> WebFilterCategories { get; set; }
    }
}
