/*
 * Exercises the Validate methods on configuration sections and their parts, checking which inputs
 * give no errors and which give exactly one error with a given code. Small builders create
 * one-connection sections, so each test varies only the value under test, such as a port number or
 * a server list. The rule-set test builds one valid publisher rule and one path rule with a blank
 * path. The single error that comes back shows that validation reaches the conditions nested
 * inside rules.
 */
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Common;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2;
using Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.AppLocker;
using Dratavo.MobiControl.Exceptions;
using Xunit;

namespace Dratavo.Tests.P006
{
    public class ValidationTests
    {
        /// <summary>
        /// Builds an access point section with one connection. Only the main port varies; proxy
        /// port 8080 and MMS port 0 stay at values the passing case shows are accepted.
        /// </summary>
        private static AccessPointNameSection Apn(int port)
        {
            return new AccessPointNameSection
            {
                Connections = new[]
                {
                    new ApnConnection { AccessPointName = "internet", ServerAddress = "127.0.0.1", PortNumber = port, ProxyPortNumber = 8080, MmsPortNumber = 0 },
                },
            };
        }

        [Fact]
        public void Section_GoodPorts_Clean_BadPort_Coded406()
        {
            // 65535 gives no errors. 70000 gives exactly one, of the validation exception type,
            // with code 406.
            Assert.Empty(Apn(65535).Validate());
            var error = Assert.Single(Apn(70000).Validate());
            Assert.IsType<DeviceConfigurationValidationException>(error);
            Assert.Equal(406, error.ErrorCode);
        }

        /// <summary>
        /// Builds an IKEv2 connection with certificate authentication, so the server string is the
        /// only input that changes between cases.
        /// </summary>
        private static NativeProfileConnection Vpn(string servers)
        {
            return new NativeProfileConnection
            {
                Name = "Office",
                Servers = servers,
                NativeProtocolType = NativeProtocolType.Ikev2,
                Authentication = new WindowsVpnAuthentication { AuthenticationMode = VPNAuthenticationMode.Certificate },
            };
        }

        [Fact]
        public void VpnProfile_ThroughItsValidator_BadServerAddressGives428()
        {
            // A comma-separated list of a host name and an IP address passes. A name with a space
            // in it gives exactly one error, with code 428.
            Assert.Empty(new WindowsVpn2Section { Connections = new[] { Vpn("vpn.example.com,127.0.0.1") } }.Validate());
            var error = Assert.Single(new WindowsVpn2Section { Connections = new[] { Vpn("vpn example.com") } }.Validate());
            Assert.Equal(428, error.ErrorCode);
        }

        [Fact]
        public void AppLockerRuleSet_ThroughItsValidators_ReportsBadPathOnly()
        {
            var rules = new AppLockerRules
            {
                FilePublisherRules = new[]
                {
                    new FilePublisherRule
                    {
                        Name = "Publisher", UserOrGroupSid = "S-1-1-0",
                        Conditions = new[] { new FilePublisherCondition { PublisherName = "O=Contoso", BinaryVersionRange = new FileVersionRange { LowSection = "1.0.0.0", HighSection = "*" } } },
                        PublisherExceptions = new FilePublisherCondition[0], PathExceptions = new FilePathCondition[0], HashExceptions = new FileHashCondition[0],
                    },
                },
                FilePathRules = new[]
                {
                    new FilePathRule
                    {
                        Name = "Path", UserOrGroupSid = "S-1-5-32-544",
                        Conditions = new[] { new FilePathCondition { Path = " " } },
                        PublisherExceptions = new FilePublisherCondition[0], PathExceptions = new FilePathCondition[0], HashExceptions = new FileHashCondition[0],
                    },
                },
            };

            var error = Assert.Single(rules.Validate().ToList());
            Assert.Equal(423, error.ErrorCode);
        }

        [Fact]
        public void AppLockerParts_MissingVersionOrOverlongHash_GiveAnError()
        {
            // A version range with no low bound gives one error. A SHA-1 hash of 64 hex digits
            // after the prefix, longer than SHA-1's 40, also gives one.
            Assert.Single(new FileVersionRange { LowSection = null, HighSection = "*" }.Validate());
            Assert.Single(new FileHashCondition { HashType = HashType.Sha1, Data = "0x" + new string('A', 64) }.Validate());
        }
    }
}
