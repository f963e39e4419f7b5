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
            // ToList takes a snapshot of the source skins rather than a deferred view. A null
            // Skins list on the source throws here.
            Skins = copy.Skins.ToList();
        }

        public string ConnectionTemplate { get; set; }

        public SkinSelectionMode SkinSelectionMode { get; set; }

        public IEnumerable<string> Skins { get; set; }
    }
}
