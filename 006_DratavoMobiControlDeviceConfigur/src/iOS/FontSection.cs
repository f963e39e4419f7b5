/*
 * Carries a list of fonts for iOS devices as a native MDM payload; it adds no validation, and
 * Fonts may be null.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class FontSection : DeviceConfigurationSection
    {
        public IEnumerable<Font> Fonts { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        public override bool IsNativeMdmPayload
        {
            get { return true; }
        }
    }
}
