using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceFilter;

namespace Dratavo.MobiControl.Entities.Rules.AddDevices
{
    /// <summary>
    /// <see cref="AddDevicesRuleBase" /> class declares common members which are shared among all "Add Devices Rule" types. 
    /// </summary>
    public class AddDevicesRuleBase : Rule, IAddDevicesRule
    {
        /// <summary>
        /// Gets or sets the rule tags.
        /// </summary>
        /// <value>The rule tags.</value>
        public string RuleTag { get; set; }

        /// <summary>
        /// Provides an ability to filter devices based on the applied Tags.
        /// </summary>
        public FilterByTag FilterByTag { get; set; }

        /// <summary>
        /// Provides an ability to filter devices based on the applied IP range.
        /// </summary>
        public FilterByRange FilterByIP { get; set; }

        /// <summary>
        /// Provides an ability to filter devices based on agent details.
        /// </summary>
        public FilterByAgent FilterByAgent { get; set; }

        /// <summary>
        /// Gets or sets the device filter.
        /// </summary>
        /// <value>The device filter.</value>
        public DeviceFilter.DeviceFilter DeviceFilter { get; set; }        
    
        /// <summary>
        /// Gets or sets the enrollment id.
        /// </summary>
        /// <value>The enrollment id.</value>
        public string EnrollmentId { get; set; }

        /// <summary>
        /// Gets or sets the enrollment URL.
        /// </summary>
        /// <value>The enrollment URL.</value>
        public Uri EnrollmentUrl { get; set; }

        /// <summary>
        /// Gets or sets the enrollment action type.
        /// </summary>
        public EnrollmentAction? EnrollmentAction { get; set; }

        /// <summary>
        /// Gets or sets the Terms and Conditions rule id.
        /// </summary>
        public int? TermsAndConditionsRuleId { get; set; }

        /// <summary>
        /// Gets or sets the Terms and Conditions rule.
        /// </summary>
        public Dratavo.MobiControl.Entities.Rules.TermsAndConditions.TermsAndConditionsRule TermsAndConditions { get; set; }

        /// <summary>
        /// Gets or sets the ldap connection id.
        /// </summary>
        /// <value>The ldap connection id.</value>
        public int LdapConnectionId { get; set; }

        /// <summary>
        /// Gets or sets the cache password option.
        /// </summary>
        /// <value>The cache password.</value>
        public bool CachePassword { get; set; }

        /// <summary>
        /// Gets or sets the device name template.
        /// </summary>
        public string DeviceNameTemplate { get; set; }

        /// <summary>
        /// Gets or sets the device authentication type.
        /// </summary>
        public DeviceAuthenticationMode AuthenticationMode { get; set; }

        /// <summary>
        /// Gets or sets LDAP principals that need to be authorized.
        /// </summary>
        public IEnumerable<LdapPrincipalInfo> AuthorizedLdapGroups { get; set; }

        /// <summary>
        /// Gets or sets password information.
        /// </summary>
        public Password Password { get; set; }

        /// <summary>
        /// Gets or sets the type identity certificate.
        /// </summary>
        public int? DeviceIdentityCertificateId { get; set; }

        /// <summary>
        /// Gets or sets the Unified Enrollment unit mappings to smart groups/container rule
        /// </summary>
        public UnifiedEnrollmentMappings UnifiedEnrollmentMappings { get; set; }

        /// <summary>
        /// Gets or sets the enroll option.
        /// </summary>
        /// <value>The enroll option.</value>
        public EnrollOption EnrollOption { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [relocate on re-enrollment].
        /// </summary>
        /// <value><c>true</c> if [relocate on re-enrollment]; otherwise, <c>false</c>.</value>
        public bool RelocateOnReenrollment { get; set; }

        /// <summary>
        /// Gets or sets the Agent Identity Certificate Id, applicable only for Windows-Runtime and Windows-Desktop rules
        /// </summary>
        public int? AgentIdentityCertificateId { get; set; }
    }
}
