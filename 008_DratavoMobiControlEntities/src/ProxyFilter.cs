/*
 * Mutable settings of one proxy filter for a tenant: identifiers, name, version, service address
 * and enabled flag.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public class ProxyFilter
    {
        public int ProxyFilterId { get; set; }
        public Guid TenantId { get; set; }
        public Guid FilterId { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public string ServiceAddress { get; set; }
        public bool Enabled { get; set; }        
    }
}
