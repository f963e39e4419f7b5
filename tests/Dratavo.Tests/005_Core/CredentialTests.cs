/*
 * Checks how credentials are derived. An LDAP connection's domain-backslash-user name is split
 * into its domain and user parts. A configured name template with enrolled-user placeholders is
 * filled from the device user, and the password comes from the credential cache, looked up by
 * device id.
 */
using System;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Core.Configuration;
using Dratavo.MobiControl.Core.Extensions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DirectoryServices;
using Xunit;

namespace Dratavo.Tests.P005
{
    [Collection("ServiceLocator")]
    public class CredentialTests
    {
        [Fact]
        public void LdapUserNameGivenAsDomainBackslashUserIsSplit()
        {
            var connection = new LdapConnectionInfo("dc1", 389, default, false, default, new UserCredential(@"CORP\jdoe", "pw"),
                "DC=corp,DC=example,DC=com", default, null, null, false, false, null, null);

            var credential = connection.GetAssociatedCredential();

            Assert.Equal("CORP", credential.Domain);
            Assert.Equal("jdoe", credential.UserName);
        }

        [Fact]
        public void ConfiguredDomainBackslashUserNameIsExpandedWithTheCachedPassword()
        {
            // A fresh static container, so the cache mock registered next is what the
            // configuration code resolves.
            var container = Host.ResetStaticContainer();
            container.RegisterMock<IDeviceUserCredentialCache>().Setup(c => c.Find("dev1")).Returns(new DeviceUserCredential("jdoe", "pw"));

            var result = ConfigurationDeviceUserInfo.GetConfigurationUserName(@"%EnrolledUser_Domain%\%EnrolledUser_Username%",
                new DeviceUser { DomainName = "CORP", UserName = "jdoe" }, "dev1");

            Assert.Equal(Tuple.Create(@"CORP\jdoe", "pw"), result);
        }
    }
}
