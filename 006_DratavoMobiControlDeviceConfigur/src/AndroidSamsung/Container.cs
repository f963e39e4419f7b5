/*
 * Describes one container by id, with a disabled flag and its license object type.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    using Dratavo.MobiControl.Entities.Licensing;

    public class Container
    {
        public int ContainerId { get; set; }

        public bool Disabled { get; set; }

        public LicenseObjectType LicenseType { get; set; }
    }
}
