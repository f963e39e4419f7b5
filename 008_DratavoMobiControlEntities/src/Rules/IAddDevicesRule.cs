/*
 * Settings of an add-devices rule: a read-only tag and read-only tag, IP-range and agent filters,
 * plus settable device filter, enrollment id, terms and conditions, password caching,
 * authentication mode, LDAP connection and groups, password and device identity certificate.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceFilter;
using Dratavo.MobiControl.Entities.Rules.AddDevices;
using Dratavo.MobiControl.Entities.Rules.TermsAndConditions;

namespace Dratavo.MobiControl.Entities.Rules
{
    public interface IAddDevicesRule
    {
        string RuleTag { get; }
        FilterByTag FilterByTag { get; }
        FilterByRange FilterByIP { get; }
        FilterByAgent FilterByAgent { get; }
        DeviceFilter.DeviceFilter DeviceFilter { get; set; }
        string EnrollmentId { get; set; }
        int? TermsAndConditionsRuleId { get; set; }
        TermsAndConditionsRule TermsAndConditions { get; set; }
        bool CachePassword { get; set;}
        DeviceAuthenticationMode AuthenticationMode { get; set; }
        /// <summary>
        /// LdapConnectionId and AuthorizedLdapGroups match the names and types in ILdapAwareRule,
        /// so one property can satisfy both interfaces.
        /// </summary>
        int LdapConnectionId { get; set; }
        IEnumerable<LdapPrincipalInfo> AuthorizedLdapGroups { get; set; }
        Password Password { get; set; }
        int? DeviceIdentityCertificateId { get; set; }
    }
}
