/*
 * Plain pair of a profile id and its name.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class ProfileReference
    {
        public int ProfileId { get; set; }

        public string ProfileName { get; set; }
    }
}
