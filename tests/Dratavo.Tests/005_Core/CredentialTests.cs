using System;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Core.Configuration;
using Dratavo.MobiControl.Entities;
using Xunit;

namespace Dratavo.Tests.P005
{
    [Collection("ServiceLocator")]
    public class CredentialTests
    {
        [Fact]
        public void ConfiguredDomainBackslashUserNameIsExpandedWithTheCachedPassword()
        {
            var container = Host.ResetStaticContainer();
            container.RegisterMock<IDeviceUserCredentialCache>().Setup(c => c.Find("dev1")).Returns(new DeviceUserCredential("jdoe", "pw"));

            var result = ConfigurationDeviceUserInfo.GetConfigurationUserName(@"%EnrolledUser_Domain%\%EnrolledUser_Username%",
                new DeviceUser { DomainName = "CORP", UserName = "jdoe" }, "dev1");

            Assert.Equal(Tuple.Create(@"CORP\jdoe", "pw"), result);
        }
    }
}
