/*
 * A server record with id, name, FQDN, IP, optional port and description, a status with optional
 * status time, and a MAC address.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public class MSInfo
    {
        public int ServerId { get; set; }
        public string ServerName { get; set; }

        public string Fqdn { get; set; }
        public string IP { get; set; }
        public int? PortNumber { get; set; }
        public string Description { get; set; }

        public ServerStatus Status { get; set; }
        public DateTime? StatusTime { get; set; }

        public string MacAddress { get; set; }
    }
}
