/*
 * Tests how configuration sections handle secret values. RecoverSensitiveData puts a stored secret
 * back in place of the use-existing macro, and Split breaks a section with many entries into one
 * section per entry. For recovery, each test builds the stored sections and an incoming section,
 * then checks the incoming entries' passwords after the call. The result of RecoverSensitiveData
 * is turned into a list so that any deferred work runs before the checks.
 */
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using AirPlaySection = Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AirPlaySection;
using AirPlayDevices = Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AirPlayDevices;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE;
using WindowsPhoneScepSection = Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.SCEPSection;
using Dratavo.MobiControlStage.Contracts.Data;
using Xunit;

namespace Dratavo.Tests.P006
{
    public class SensitiveDataTests
    {
        private static WirelessSection Wireless(params FusionWiFiProfile[] connections)
        {
            // ContainerId is set to 1 so that the Split test can check that every part copies it.
            return new WirelessSection { Connections = connections, ContainerId = 1, IsEnabled = true };
        }

        [Fact]
        public void RecoverSensitiveData_PutsStoredPskBack_WhereNewSectionHoldsUseExisting()
        {
            var stored = Wireless(new FusionWiFiProfile { WiFiProfileName = "Office", Psk = "s3cret" });
            var incoming = Wireless(new FusionWiFiProfile { WiFiProfileName = "Office", Psk = SecureMacroHelper.UseExistingMacro });

            // Recovery is expected to return nothing here. The stored Psk is written back into the
            // incoming profile with the same WiFiProfileName.
            Assert.Empty(incoming.RecoverSensitiveData(new DeviceConfigurationSection[] { stored }).ToList());
            Assert.Equal("s3cret", incoming.Connections.Cast<FusionWiFiProfile>().Single().Psk);
        }

        [Fact]
        public void RecoverSensitiveData_TakesTheFirstOfStoredNamesakes_AndSkipsNamelessOnes()
        {
            const string Existing = SecureMacroHelper.UseExistingMacro;
            // Two stored connections share the server address "vpn" with different passwords. The
            // third has no address and is never chosen as a source.
            var storedVpn = new VPNSection { Connections = new VPNConnection[] { new PPTPConnection { ServerAddress = "vpn", Password = "p1" }, new PPTPConnection { ServerAddress = "vpn", Password = "p2" }, new PPTPConnection() } };
            // The second incoming connection has no address and its own password, which must be
            // left as it is.
            var vpn = new VPNSection { Connections = new VPNConnection[] { new PPTPConnection { ServerAddress = "vpn", Password = Existing }, new PPTPConnection { Password = "own" } } };
            // "TV" comes before "tv". The expected p1 shows that names match regardless of case
            // and that the first namesake wins, even over an exact match.
            var storedAirPlay = new AirPlaySection { Devices = new[] { new AirPlayDevices { DeviceName = "TV", Password = "p1" }, new AirPlayDevices { DeviceName = "tv", Password = "p2" }, new AirPlayDevices() } };
            var airPlay = new AirPlaySection { Devices = new[] { new AirPlayDevices { DeviceName = "tv", Password = Existing }, new AirPlayDevices { Password = "own" } } };

            Assert.Empty(vpn.RecoverSensitiveData(new DeviceConfigurationSection[] { storedVpn }).ToList());
            Assert.Empty(airPlay.RecoverSensitiveData(new DeviceConfigurationSection[] { storedAirPlay }).ToList());
            Assert.Equal(new[] { "p1", "own" }, vpn.Connections.Select(c => c.Password));
            Assert.Equal(new[] { "p1", "own" }, airPlay.Devices.Select(d => d.Password));
        }

        [Fact]
        public void Split_GivesOneSectionPerAccount()
        {
            var section = Wireless(new FusionWiFiProfile { WiFiProfileName = "A" }, new FusionWiFiProfile { WiFiProfileName = "B" });

            var parts = section.Split();

            // Each part takes the name of its one profile as its unique characteristic.
            Assert.Equal(new[] { "A", "B" }, parts.Cast<WirelessSection>().Select(s => s.UniqueCharacteristic));
            Assert.All(parts.Cast<WirelessSection>(), s => { Assert.Single(s.Connections); Assert.Equal(1, s.ContainerId); });

            var scep = new WindowsPhoneScepSection { Name = "Corp", Configurations = new[] { new SCEPConfiguration(), new SCEPConfiguration() } };
            // The SCEP parts all take the section's Name, so two configurations give "Corp" twice.
            // Parts do not need distinct characteristics.
            Assert.Equal(new[] { "Corp", "Corp" }, scep.Split().Cast<IUniquelyCharacterized>().Select(s => s.UniqueCharacteristic));
        }
    }
}
