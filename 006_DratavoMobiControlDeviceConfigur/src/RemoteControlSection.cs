using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class RemoteControlSection : DeviceConfigurationSection
    {
        /// <summary>
        /// A new section defaults to automatic skin selection.
        /// </summary>
        public RemoteControlSection()
        {
            SkinSelectionMode = SkinSelectionMode.AutoSkin;
        }

        public RemoteControlSection(RemoteControlSection copy)
        {
            // A null source is rejected at once rather than partly copied.
            if (copy == null)
            {
                throw new ArgumentNullException("copy");
            }

            ConnectionTemplate = copy.ConnectionTemplate;
            SkinSelectionMode = copy.SkinSelectionMode;
            // Select gives a deferred view over the source skins rather than a snapshot. A null
            // Skins list on the source throws here.
            Skins = copy.Skins.Select(s => s);
        }

        public string ConnectionTemplate { get; set; }

        public SkinSelectionMode SkinSelectionMode { get; set; }

        public IEnumerable<string> Skins { get; set; }
    }
}
