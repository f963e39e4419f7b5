/*
 * Tests the parsers for device filter values: numbers with an optional factor in parentheses,
 * strings with an optional description after a marker word, booleans written as digits, and
 * date-times written as a tick count. Each case checks the parsed parts, and for numbers also that
 * ToString restores the input. Text that does not fit a format must throw FormatException.
 */
using System;
using Dratavo.MobiControl.Entities.DeviceFilter.Values;
using Xunit;

namespace Dratavo.Tests.P008
{
    public class DeviceFilterValueTests
    {
        [Fact]
        public void ParsesGoodValuesAndRejectsABadOne()
        {
            var number = DeviceFilterNumberValue.Parse("2.5(1024)");
            Assert.Equal(2.5, number.Value);
            Assert.Equal(1024, number.Factor);
            Assert.Equal("2.5(1024)", number.ToString());

            // The text is split at the marker into filter value and description; the DESCRIPTION
            // row below shows the match ignores case.
            var text = DeviceFilterStringValue.Parse("Pixel 7Descriptionphone of the week");
            Assert.Equal("Pixel 7", text.GetFilterValue());
            Assert.Equal("phone of the week", text.GetFilterDescription());

            Assert.Equal(1, DeviceFilterBooleanValue.Parse("1").GetFilterValue());
            var when = new DateTime(2026, 12, 13, 8, 30, 0, DateTimeKind.Utc);
            // A decimal tick count is read back as the same instant.
            Assert.Equal(when, DeviceFilterDateTimeValue.Parse(when.Ticks.ToString()).Value);

            Assert.Throws<FormatException>(() => DeviceFilterNumberValue.Parse("many"));
        }

        [Theory]
        [InlineData("-3", -3.0, null)]
        [InlineData("1E+3", 1000.0, null)]
        [InlineData("4(-2)", 4.0, -2.0)]
        public void NumberFactorIsOptional(string data, double value, double? factor)
        {
            var parsed = DeviceFilterNumberValue.Parse(data);
            Assert.Equal(value, parsed.Value);
            Assert.Equal(factor, parsed.Factor);
        }

        [Theory]
        [InlineData("0", false)]
        [InlineData("2", false)]
        [InlineData("1", true)]
        public void OnlyOneIsTrue(string data, bool expected)
        {
            Assert.Equal(expected, DeviceFilterBooleanValue.Parse(data).Value);
        }

        [Theory]
        [InlineData("Model X", "Model X", null)]
        [InlineData("Model XDescription", "Model XDescription", null)]
        [InlineData("aDESCRIPTIONb", "a", "b")]
        public void DescriptionNeedsTextAfterTheMarker(string data, string value, string description)
        {
            var parsed = DeviceFilterStringValue.Parse(data);
            Assert.Equal(value, parsed.Value);
            Assert.Equal(description, parsed.Description);
        }

        [Fact]
        public void TextIsNotABoolean()
        {
            Assert.Throws<FormatException>(() => DeviceFilterBooleanValue.Parse("true"));
        }
    }
}
