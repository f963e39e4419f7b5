/*
 * AndroidPlus section listing containers. Containers is null until set, and each Container carries
 * its own id, disabled flag and license type.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    using System.Collections.Generic;

    using Dratavo.MobiControl.Entities;

    public class ContainerSection : DeviceConfigurationSection
    {
        public IEnumerable<Container> Containers { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
