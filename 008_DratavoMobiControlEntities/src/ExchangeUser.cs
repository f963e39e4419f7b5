/*
 * Two data records: ExchangeDevice describes one device by its ids, name, user, SID, platform,
 * optional last connect time and status, and ExchangeUser describes a principal by filter Guid,
 * name, type, SID and device count.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public class ExchangeDevice
    {
        public string ExchangeId { get; set; }

        public string DeviceId { get; set; }

        public string DeviceName { get; set; }

        public string UserName { get; set; }

        public string SID { get; set; }

        public string Platform { get; set; }

        public DateTime? LastConnect { get; set; }

        public ExchangeDeviceStatus Status { get; set; }
    }

    public class ExchangeUser
    {
        public Guid FilterId { get; set; }

        public string PrincipalName { get; set; }

        public SecurityPrincipalType PrincipalType { get; set; }

        public string SID { get; set; }

        public int DeviceCount { get; set; }
    }
}
