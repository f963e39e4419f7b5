/*
 * A Scanner variant of the shared connection security section: it inherits every setting and only
 * fixes DeviceFamily.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    public class ConnectionSecuritySection : Model.ConnectionSecuritySection
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Scanner; }
        }
    }
}
