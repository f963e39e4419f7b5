/*
 * Records one provisioning profile on a device: int id, profile Guid, device and application ids,
 * name, expiry date and managed flag.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public class InstalledProvisioningProfile
    {
        public int Id { get; set; }
        public Guid ProvisioningProfileId { get; set; }
        public string DeviceId { get; set; }
        public string ApplicationId { get; set; }
        public string Name { get; set; }
        public DateTime ExpiryDate { get; set; }
        public bool IsManaged { get; set; }
    }
}
