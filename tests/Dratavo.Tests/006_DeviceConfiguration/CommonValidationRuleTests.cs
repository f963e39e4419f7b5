/*
 * Exercises CommonValidation.Validate, which returns the constraint a value breaks or None, across
 * address, name, port, URL, SID, version and package formats. It then checks how blank and padded
 * values fare when several constraints are given, and the string extension that turns a failure
 * into a message.
 */
using Dratavo.MobiControl.DeviceConfiguration.Validation;
using Xunit;
using C = Dratavo.MobiControl.DeviceConfiguration.Validation.CommonValidationConstraint;

namespace Dratavo.Tests.P006
{
    public class CommonValidationRuleTests
    {
        /// <summary>
        /// Edge rows: port 0 fails both alone and after an IPv4 address, 65535 passes and 65536
        /// fails, and a range may be a single port but not reversed. Range lists split on commas,
        /// not semicolons. A DNS suffix needs its leading dot, an FQDN rejects an empty label or an
        /// all-digit last label, a package family name needs a suffix after an underscore, and a
        /// host name rejects spaces.
        /// </summary>
        [Theory]
        [InlineData("127.0.0.1", C.Ipv4, C.None)]
        [InlineData("127.0.0.1:8080", C.Ipv4, C.None)]
        [InlineData("127.0.0.1:0", C.Ipv4, C.Ipv4)]
        [InlineData("256.0.0.1", C.Ipv4, C.Ipv4)]
        [InlineData("127.0.1", C.Ipv4, C.Ipv4)]
        [InlineData("::1", C.Ipv6, C.None)]
        [InlineData("FE80::1", C.Ipv6, C.None)]
        [InlineData("fg80::1", C.Ipv6, C.Ipv6)]
        [InlineData("1:2:3:4:5:6:7:8:9", C.Ipv6, C.Ipv6)]
        [InlineData("localhost,127.0.0.1", C.FqdnOrIpAddressList, C.None)]
        [InlineData("host.example.com", C.FullyQualifiedDomainName, C.None)]
        [InlineData("host..example.com", C.FullyQualifiedDomainName, C.FullyQualifiedDomainName)]
        [InlineData("host.123", C.FullyQualifiedDomainName, C.FullyQualifiedDomainName)]
        [InlineData(".example.com", C.DnsSuffix, C.None)]
        [InlineData("example.com", C.DnsSuffix, C.DnsSuffix)]
        [InlineData("65535", C.PortNumber, C.None)]
        [InlineData("0", C.PortNumber, C.PortNumber)]
        [InlineData("65536", C.PortNumber, C.PortNumber)]
        [InlineData("80-80", C.PortRange, C.None)]
        [InlineData("90-80", C.PortRange, C.PortRange)]
        [InlineData("80,443,1000-2000", C.PortRangeList, C.None)]
        [InlineData("80;443", C.PortRangeList, C.PortRangeList)]
        [InlineData("https://localhost/vpn", C.Url, C.None)]
        [InlineData("no url", C.Url, C.Url)]
        [InlineData("S-1-5-32-544", C.WindowsSid, C.None)]
        [InlineData("10.0.10240.0", C.WindowsVersion, C.None)]
        [InlineData("Contoso.Vpn_8wekyb3d8bbwe", C.PackageFamilyName, C.None)]
        [InlineData("Contoso.Vpn", C.PackageFamilyName, C.PackageFamilyName)]
        [InlineData("my-vpn_1", C.HostName, C.None)]
        [InlineData("my vpn", C.HostName, C.HostName)]
        public void Constraint_AcceptsOrRejects(string value, C constraint, C expected)
        {
            Assert.Equal(expected, CommonValidation.Validate(value, constraint));
        }

        /// <summary>
        /// With Ipv4 and Mandatory together, a null or blank value skips Ipv4 and fails only
        /// Mandatory, x fails Ipv4, and surrounding spaces are trimmed before checking, so the
        /// padded address passes.
        /// </summary>
        [Theory]
        [InlineData(null, C.Mandatory)]
        [InlineData("   ", C.Mandatory)]
        [InlineData("x", C.Ipv4)]
        [InlineData(" 127.0.0.1 ", C.None)]
        public void Blank_SkipsAllButMandatory_ValuesTrimmed(string value, C expected)
        {
            Assert.Equal(expected, CommonValidation.Validate(value, C.Ipv4, C.Mandatory));
        }

        /// <summary>
        /// The extension returns null on success, and on failure the text from the factory, which
        /// may take the value or nothing.
        /// </summary>
        [Fact]
        public void StringExtension_GivesMessageOnlyForFailure()
        {
            Assert.Null("127.0.0.1".Validate(C.Ipv4, v => "bad " + v));
            Assert.Equal("bad x", "x".Validate(C.Ipv4, v => "bad " + v));
            Assert.Equal("missing", "".Validate(C.Mandatory, () => "missing"));
        }
    }
}
