/*
 * Checks the two-way mapping between a settings object and RPA property infos, matched by each
 * property's RpaPropertyName and converted through its TypeConverter when it has one.
 */
using System.ComponentModel;
using Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Honeywell;
using Xunit;

namespace Dratavo.Tests.P006
{
    public class RpaMappingTests
    {
        /// <summary>
        /// Three properties: one named with a boolean converter, one named with no converter, and
        /// one with no attribute.
        /// </summary>
        public class Config
        {
            [RpaPropertyName("Hide Battery")]
            [TypeConverter(typeof(RpaBooleanConverter))]
            public bool HideBattery { get; set; }

            [RpaPropertyName("Scan Interval")]
            public double Interval { get; set; }

            public string NotMapped { get; set; }
        }

        private static RpaPropertyInfoEntity Info(string name, string value = null)
        {
            return new RpaPropertyInfoEntity { Name = new RmlName { Name = name }, Value = value };
        }

        [Fact]
        public void SectionValues_GoToPropertyInfos_AndBack_ThroughEachPropertysConverter()
        {
            // Names match regardless of case, and each matched info gets the value as text and the
            // .NET property name; an info with no matching property keeps its value.
            var infos = new[] { Info("hide battery"), Info("Scan Interval"), Info("Unknown", "x") };
            new Config { HideBattery = true, Interval = 1.5 }.FillRpaPropertyCollectionValues(infos);
            Assert.Equal("True", infos[0].Value);
            Assert.Equal("HideBattery", infos[0].PropertyName);
            Assert.Equal("1.5", infos[1].Value);
            Assert.Equal("x", infos[2].Value);

            var config = new Config { HideBattery = true, NotMapped = "kept" };
            // Going the other way, the converter reads 0 as false and 2.25 parses into the double,
            // while the unmapped property is left as it was.
            config.FillRpaObjectValues(new[] { Info("Hide Battery", "0"), Info("Scan Interval", "2.25") });
            Assert.False(config.HideBattery);
            Assert.Equal(2.25, config.Interval);
            Assert.Equal("kept", config.NotMapped);
        }
    }
}
