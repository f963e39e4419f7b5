/*
 * Tests how the rule manager picks an add-devices rule for an enrolling user, and how the chosen
 * rule's filter matches devices by OS version. The user is authenticated through a directory
 * context built from the rule's LDAP connection. That context also supplies the user's group SIDs.
 * The result skips the disabled rule with the highest priority and picks a higher-priority enabled
 * rule over a normal one. The chosen rule's filter is then checked on its own through the filter
 * service resolved from the host.
 */
using System;
using System.Collections.Generic;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.BusinessLogic;
using Dratavo.MobiControl.Entities.DeviceFilter;
using Dratavo.MobiControl.Entities.DeviceFilter.Entries;
using Dratavo.MobiControl.Entities.DeviceFilter.Values;
using Dratavo.MobiControl.Entities.DirectoryServices;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Rules;
using Dratavo.MobiControl.Entities.Rules.AddDevices;
using Moq;
using Unity;
using Xunit;
using AddDevicesRule = Dratavo.MobiControl.Entities.Rules.WindowsPhone.AddDevicesRule;

namespace Dratavo.Tests.P005
{
    public class RuleManagerTests
    {
        /// <summary>
        /// Builds a Windows Phone add-devices rule that started a day ago and uses password
        /// authentication on LDAP connection 1. A null group leaves AuthorizedLdapGroups null. A
        /// null version leaves no device filter; any other version makes one OSVersion
        /// greater-or-equal entry.
        /// </summary>
        private static AddDevicesRule Rule(int id, RulePriority priority, bool enabled, string group, string minimumOsVersion)
        {
            return new AddDevicesRule
            {
                RuleId = id,
                Name = "rule " + id,
                Priority = priority,
                IsEnabled = enabled,
                StartDate = DateTime.UtcNow.AddDays(-1),
                LdapConnectionId = 1,
                AuthenticationMode = DeviceAuthenticationMode.Password,
                AuthorizedLdapGroups = group == null ? null : new[] { new LdapPrincipalInfo { Sid = group } },
                DeviceFilter = minimumOsVersion == null ? null : new DeviceFilter
                {
                    FilterType = DeviceFilterType.Add,
                    EntryTree = new DeviceFilterEntryGroup
                    {
                        Nodes = new DeviceFilterNode[]
                        {
                            new DeviceFilterSimpleEntry
                            {
                                Property = new MobiControl.Entities.DeviceProperty.DeviceProperty { Name = "OSVersion" },
                                Operation = DeviceFilterOperator.GreaterThanOrEqual,
                                Value = new DeviceFilterStringValue { Value = minimumOsVersion }
                            }
                        }
                    }
                }
            };
        }

        [Fact]
        public void EnrollingDeviceGetsTheHighestEnabledRuleOfItsUserWhoseFilterItPasses()
        {
            var host = new Host();
            host.Container.RegisterInstance<IProgramTrace>(new ProgramTrace());
            // Rule 2 has the highest priority but is disabled. Rule 3 outranks rule 1 and needs
            // group S-1-5-21-7, which the directory reports for the user. Rule 4 needs a different
            // group.
            var rules = new Rule[]
            {
                Rule(1, RulePriority.Normal, true, null, null),
                Rule(2, RulePriority.Highest, false, null, null),
                Rule(3, RulePriority.Higher, true, "S-1-5-21-7", "10.0"),
                Rule(4, RulePriority.Lower, true, "S-1-5-21-9", null)
            };
            // The setup matches only this exact argument set, with any options allowed; any other
            // call gets Moq's default result.
            host.Provide<IRuleProvider>().Setup(p => p.GetByRuleType(Guid.Empty, typeof(AddDevicesRule), DeviceFamily.WindowsPhone, 0, null, -1, It.IsAny<GetRuleOptions>()))
                .Returns(rules);
            // The directory context returns this principal for the request's credentials, and its
            // group SIDs come from GetPrincipalGroupsSids.
            var user = new UserPrincipal("S-1-5-21-1000", "CN=ann,DC=localhost", "ann", "Ann", "ann@localhost", "ann@localhost", null, "Ann", null, "Lee", null, "localhost", "513");
            var context = new Mock<IDirectoryServiceContext>();
            context.Setup(c => c.Authenticate("ann", "pw")).Returns(user);
            context.Setup(c => c.GetPrincipalGroupsSids(user)).Returns(new List<string> { "S-1-5-21-7" });
            host.Provide<IDirectoryService>().Setup(d => d.CreateContext(It.IsAny<LdapConnectionInfo>())).Returns(context.Object);
            host.Provide<ILdapConnectionProvider>().Setup(p => p.GetById(1)).Returns(new LdapConnectionData(1, "corp", "localhost", 389, EncryptionType.None, false,
                AuthenticationType.Anonymous, null, "DC=localhost", ContextProviderType.ActiveDirectory, null, null, false, false, null, null));
            host.Provide<ISettingProvider>();
            host.Provide<ISecurityTokenServiceProvider>();
            host.Container.RegisterType<IRuleManager, RuleManager>();
            host.Container.RegisterType<IAddDeviceRuleFilter, AddDeviceRuleFilter>();
            var cached = new List<string>();
            // The callback receives the user name and password. The test collects the names in
            // cached but never asserts on them.
            var request = new AuthenticateWithRuleRequest(DeviceFamily.WindowsPhone, (name, password) => cached.Add(name)) { UserName = "ann", Password = "pw" };

            var chosen = host.Resolve<IRuleManager>().AuthenticateWithRule(request);

            Assert.Equal(AuthenticateWithRuleStatus.Authenticated, chosen.Status);
            Assert.Equal(3, chosen.Rule.RuleId);
            var filter = host.Resolve<IAddDeviceRuleFilter>();
            // Version 10.0.15063 passes the greater-or-equal 10.0 entry and 8.1 fails it.
            Assert.True(filter.DoesDeviceMatch(new Device { OSVersion = "10.0.15063" }, chosen.Rule.DeviceFilter));
            Assert.False(filter.DoesDeviceMatch(new Device { OSVersion = "8.1" }, chosen.Rule.DeviceFilter));
        }
    }
}
