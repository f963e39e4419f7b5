/*
 * Groups antivirus applications and antivirus files into two plain, settable collections.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class AntivirusItems
    {
        public IEnumerable<AntivirusApplication> Applications { get; set; }

        public IEnumerable<AntivirusFile> Files { get; set; }
    }
}
