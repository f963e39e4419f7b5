/*
 * Pairs a string value with the tenant it belongs to.
 */
using System;
namespace Dratavo.MobiControl.Entities
{
    public class TenantValue
    {
        public Guid TenantId { get; set; }
        public string Value { get; set; }
    }
}
