/*
 * Mutable per-filter options: enabled state, permit-on-failure, two blocking flags and the filter
 * type, keyed by both filter ids.
 */
namespace Dratavo.MobiControl.Entities
{
    public class ProxyFilterProperty
    {
        public int ProxyFilterId { get; set; }
        public System.Guid FilterId { get; set; }
        public bool Enabled { get; set; }
        public bool PermitOnFailure { get; set; }
        public bool BlockUnregistered { get; set; }
        public bool BlockUnconfigured { get; set; }
        public ProxyFilterType FilterType { get; set; }        
    }
}
