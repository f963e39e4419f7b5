using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE;
using Dratavo.MobiControlStage.Contracts.Data;
using Xunit;

namespace Dratavo.Tests.P006
{
    public class SensitiveDataTests
    {
        private static WirelessSection Wireless(params FusionWiFiProfile[] connections)
        {
            return new WirelessSection { Connections = connections, ContainerId = 1, IsEnabled = true };
        }

        [Fact]
        public void RecoverSensitiveData_PutsStoredPskBack_WhereNewSectionHoldsUseExisting()
        {
            var stored = Wireless(new FusionWiFiProfile { WiFiProfileName = "Office", Psk = "s3cret" });
            var incoming = Wireless(new FusionWiFiProfile { WiFiProfileName = "Office", Psk = SecureMacroHelper.UseExistingMacro });

            Assert.Empty(incoming.RecoverSensitiveData(new DeviceConfigurationSection[] { stored }).ToList());
            Assert.Equal("s3cret", incoming.Connections.Cast<FusionWiFiProfile>().Single().Psk);
        }

        [Fact]
        public void Split_GivesOneSectionPerAccount()
        {
            var section = Wireless(new FusionWiFiProfile { WiFiProfileName = "A" }, new FusionWiFiProfile { WiFiProfileName = "B" });

            var parts = section.Split();

            Assert.Equal(new[] { "A", "B" }, parts.Cast<WirelessSection>().Select(s => s.UniqueCharacteristic));
            Assert.All(parts.Cast<WirelessSection>(), s => { Assert.Single(s.Connections); Assert.Equal(1, s.ContainerId); });
        }
    }
}
