/*
 * Base section holding a sequence of WebClip entries; other sections, such as the Samsung
 * bookmarks, build on it.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    using System.Collections.Generic;

    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Exceptions;

    public class WebClipSection : DeviceConfigurationSection
    {
        public IEnumerable<WebClip> WebClips { get; set; }
    }
}
