/*
 * A Scanner variant of the shared advanced section: it inherits every setting and only fixes
 * DeviceFamily.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    public class AdvancedSection : Model.AdvancedSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Scanner; }
        }
    }
}
