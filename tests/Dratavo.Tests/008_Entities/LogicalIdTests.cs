/*
 * Tests the hierarchical group id: a dot-separated list of ten-digit components, padded with zero
 * components up to MaxLength. The tests cover parsing, padded and short formatting, parent and
 * child checks with and without the direct-only flag, the range filter, and the depth limit. They
 * also cover DeviceGroup, which derives Level and UniqueId from its LogicalId text.
 */
using System;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Xunit;

namespace Dratavo.Tests.P008
{
    public class LogicalIdTests
    {
        [Fact]
        public void ParsesFormatsAndComparesHierarchicalGroupIds()
        {
            var text = "0000000003.0000000012";
            var id = LogicalId.Parse(text);
            var parent = LogicalId.Parse("0000000003");
            var child = new LogicalId(id, 7);

            Assert.Equal(2, id.Level);
            Assert.Equal(12, id.UniqueId);
            Assert.Equal("3.12", id.ToShortString());
            // ToString pads with zero components to MaxLength, and parsing the padded text gives
            // back an equal id.
            Assert.Equal(LogicalId.MaxLength, id.ToString().Length);
            Assert.StartsWith(text + ".0000000000", id.ToString());
            Assert.Equal(id, LogicalId.Parse(id.ToString()));
            Assert.Equal(parent, id.Parent.Value);
            // With the flag false, 3.12.7 counts as a child of 3; with it true, only a direct
            // child counts, so the check fails.
            Assert.True(child.IsChildOf(parent, false));
            Assert.False(child.IsChildOf(parent, true));
            Assert.True(id.IsParentOf(child, true));
            Assert.Equal(new[] { 3, 12, 7 }, child.GetComponents());

            var group = new DeviceGroup { LogicalId = id.ToString() };
            Assert.Equal(2, group.Level);
            Assert.Equal(12, group.UniqueId);

            var clarified = new ClarifiedLogicalIds(new[] { parent, id }, false);
            Assert.Equal(new[] { parent, id }, clarified.LogicalIds.ToArray());

            // A zero component between nonzero ones is rejected, so zero components may only pad
            // the end.
            Assert.Throws<FormatException>(() => LogicalId.Parse("0000000003.0000000000.0000000005"));
        }

        /// <summary>
        /// Each component must be exactly ten digits with no sign, and empty text fails. TryParse
        /// reports failure both through its bool overload and by returning null.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("3.12")]
        [InlineData("000000003")]
        [InlineData("000000000a")]
        [InlineData("-000000003")]
        [InlineData("0000000003.0000000000.0000000005")]
        public void MalformedIdsAreRejected(string text)
        {
            LogicalId result;
            Assert.False(LogicalId.TryParse(text, out result));
            Assert.Null(LogicalId.TryParse(text));
        }

        [Fact]
        public void RootAndLimits()
        {
            Assert.Equal(LogicalId.Root, LogicalId.Parse("0000000000.0000000000"));
            Assert.Equal("0", LogicalId.Root.ToShortString());
            Assert.True(LogicalId.Parse("0000000004").IsChildOf(LogicalId.Root, true));
            Assert.False(LogicalId.Parse("0000000003.0000000012.0000000007").IsChildOf(LogicalId.Root, true));
            // The root is not its own child. 4 is a direct child of the root, but 3.12.7 is not.
            Assert.False(LogicalId.Root.IsChildOf(LogicalId.Root, false));
            // For 3 followed by a zero component, CreateFilter puts the largest int in place of
            // the zero.
            Assert.Equal("0000000003.2147483647", LogicalId.CreateFilter("0000000003.0000000000"));

            // Builds an id MaxLevel deep by adding one child per level. One more level throws
            // ArgumentException, and a negative component throws ArgumentOutOfRangeException.
            var deepest = Enumerable.Range(1, LogicalId.MaxLevel).Aggregate(LogicalId.Root, (p, i) => new LogicalId(p, i));
            Assert.Equal(LogicalId.MaxLevel, deepest.Level);
            Assert.Throws<ArgumentException>(() => new LogicalId(deepest, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => new LogicalId(LogicalId.Root, -1));
            Assert.Equal(0, new DeviceGroup { LogicalId = LogicalId.Root.ToString() }.Level);
        }
    }
}
