/*
 * Holds a profile Id, marked with the key-string attributes and the constant AppCtrl.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    [EmbeddedKeyString]
    public class AppRunControlProfile
    {
        [KeyStringConst("AppCtrl")]
        public int Id { get; set; }
    }
}
