/*
 * Pairs an application id with a profile expiration date and profile Guid.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public class ProvisioningProfileInfo
    {
        public string ApplicationId { get; set; }
        public DateTime ExpirationDate { get; set; }
        public Guid ProfileGuid { get; set; }
    }
}
