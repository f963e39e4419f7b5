/*
 * Extends the base add-devices rule with an LDAP connection name, security token service
 * connection id and name, enrollment mode, an optional period and an optional company hub id.
 */
using System;
using Dratavo.MobiControl.Entities.Rules.AddDevices;
using Dratavo.MobiControl.Entities.WindowsPhone;

namespace Dratavo.MobiControl.Entities.Rules.WindowsPhone
{
    public class AddDevicesRuleWindows : AddDevicesRuleBase, ILdapAwareRule, ITokenAwareRule
    {
        public string LdapConnectionName { get; set; }
        public int? SecurityTokenServiceConnectionId { get; set; }
        public string SecurityTokenServiceConnectionName { get; set; }
        public WindowsPhoneEnrollmentMode EnrollmentMode { get; set; }
        public TimeSpan? Period { get; set; }
        public int? CompanyHubId { get; set; }
    }
}
