/*
 * Pairs an integer Country value with an integer Network value.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class MobileCode
    {
        public int Country { get; set; }

        public int Network { get; set; }
    }
}
