/*
 * A Scanner variant of the shared custom data section: it inherits every setting and only fixes
 * DeviceFamily.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    public class CustomDataSection : Model.CustomDataSection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Scanner; }
        }
    }
}
