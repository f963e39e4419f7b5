/*
 * Id, name and country code of a VPP account.
 */
namespace Dratavo.MobiControl.Entities.iOS
{
    public class DeviceVppAccountInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string CountryCode { get; set; }
    }
}
