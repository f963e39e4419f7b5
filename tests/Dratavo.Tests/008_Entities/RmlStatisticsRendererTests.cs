/*
 * Tests rendering a flat list of statistics items into an XML tree under an RML element. Each item
 * links to its parent by id and may appear before that parent. It carries an element name, an
 * optional attribute string and an optional text value. The same tree is checked as an XElement,
 * as a string and as UTF-8 bytes. Cycles, unknown parents, duplicate ids, blank names, lists with
 * no root and badly formed attribute strings must all throw.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Dratavo.MobiControl.Entities.Honeywell.Statistics;
using Xunit;

namespace Dratavo.Tests.P008
{
    public class RmlStatisticsRendererTests
    {
        /// <summary>
        /// Builds an item with only the fields a case needs; attributes and value default to null.
        /// </summary>
        private static RmlStatisticsItem Item(int id, int? parent, string name, string attributes = null, string value = null)
        {
            return new RmlStatisticsItem { Id = id, ParentId = parent, Name = name, Attributes = attributes, Value = value };
        }

        [Fact]
        public void RendersStatisticsWithSeveralEntries()
        {
            // Children may come before their parent.
            var items = new[]
            {
                Item(3, 2, "Counter", "name=\"scans\" unit=\"count\"", "42"),
                Item(2, 1, "Device", "serial=\"SN-1\""),
                Item(1, null, "Statistics"),
                Item(4, 2, "Counter", "name=\"errors\"", "0"),
                Item(5, null, "Summary", null, "ok"),
            };

            // Items with no parent become children of RML in input order, so Statistics comes
            // before Summary.
            var xml = RmlStatisticsRenderer.RenderToXml(items);
            Assert.Equal("RML", xml.Name.LocalName);
            Assert.Equal(new[] { "Statistics", "Summary" }, xml.Elements().Select(e => e.Name.LocalName).ToArray());
            var device = xml.Element("Statistics").Element("Device");
            Assert.Equal("SN-1", (string)device.Attribute("serial"));
            // The two counters keep their input order, even though the first of them appears in
            // the list before its parent.
            var counters = device.Elements("Counter").ToArray();
            Assert.Equal(new[] { "scans", "errors" }, counters.Select(c => (string)c.Attribute("name")).ToArray());
            Assert.Equal("42", counters[0].Value);
            Assert.Equal("count", (string)counters[0].Attribute("unit"));

            var text = RmlStatisticsRenderer.RenderToString(items);
            Assert.StartsWith("<RML>", text);
            // The string form must parse back to a tree that is deep-equal to the XElement form.
            Assert.True(XNode.DeepEquals(xml, XElement.Parse(text)));
            var bytes = RmlStatisticsRenderer.RenderToByteArray(items);
            Assert.Contains("<Summary>ok</Summary>", Encoding.UTF8.GetString(bytes));
        }

        [Fact]
        public void BadCollectionsAreRejected()
        {
            // a loop with no path to a root
            Assert.Throws<ArgumentException>(() => RmlStatisticsRenderer.RenderToXml(new[] { Item(1, null, "A"), Item(2, 3, "B"), Item(3, 2, "C") }));
            // a parent no item supplies
            Assert.Throws<ArgumentException>(() => RmlStatisticsRenderer.RenderToXml(new[] { Item(1, null, "A"), Item(2, 9, "B") }));
            // duplicate id, missing tag, no root
            Assert.Throws<ArgumentException>(() => RmlStatisticsRenderer.RenderToXml(new[] { Item(1, null, "A"), Item(1, null, "B") }));
            // A name made only of whitespace is rejected as a missing tag.
            Assert.Throws<ArgumentException>(() => RmlStatisticsRenderer.RenderToXml(new[] { Item(1, null, " ") }));
            // Two items that are each other's parent leave no root, and the renderer throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => RmlStatisticsRenderer.RenderToXml(new[] { Item(1, 2, "A"), Item(2, 1, "B") }));
            // A null collection gives ArgumentNullException, not an empty RML element.
            Assert.Throws<ArgumentNullException>(() => RmlStatisticsRenderer.RenderToXml(null));
            // attributes that are not attributes
            Assert.Throws<InvalidOperationException>(() => RmlStatisticsRenderer.RenderToXml(new[] { Item(1, null, "A", "not=quoted") }));
        }
    }
}
