/*
 * Checks every type in the section model's assembly that has a section map: its id must map back
 * to the same type, and two fresh instances must compare equal.
 */
using System;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison;
using Xunit;

namespace Dratavo.Tests.P006
{
    public class SectionMapRuleTests
    {
        [Fact]
        public void EveryMappedSection_MapsBackToItsType_AndHasAComparer()
        {
            var types = typeof(DeviceConfigurationSection).Assembly.GetTypes().Where(ConfigurationSectionMapper.SectionMapExist).ToList();

            // Requiring more than 100 types keeps the two Assert.All calls from passing on a
            // filter that matches almost nothing.
            Assert.True(types.Count > 100);
            Assert.All(types, t => Assert.Equal(t, ConfigurationSectionMapper.GetType(ConfigurationSectionMapper.GetId(t))));
            // The type's full name is the assertion message, so a failure names the section type
            // whose comparer rejected two default instances.
            Assert.All(types, t => Assert.True(DeviceConfigurationComparer.Compare(
                (DeviceConfigurationSection)Activator.CreateInstance(t), (DeviceConfigurationSection)Activator.CreateInstance(t)), t.FullName));
        }
    }
}
