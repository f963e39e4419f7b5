/*
 * Turns a flat list of statistics items into nested XML under one root element. RenderToXml has
 * CreateHierarchy link each item to its parent by ParentId and collect every id.
 * RenderToXmlInternal then walks depth-first from the top-level items, crossing ids off that set,
 * and any ids still left afterwards are reported as a cycle. RenderToString and RenderToByteArray
 * build the same element and serialize it with two-space indentation and no XML declaration. The
 * class keeps no mutable state between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Dratavo.Utilities.Extensions;
using Dratavo.Utilities.Graphs;
using Dratavo.MobiControl.Entities.Honeywell;

namespace Dratavo.MobiControl.Entities.Honeywell.Statistics
{
    public static class RmlStatisticsRenderer
    {
        /// <summary>
        /// Name of the element that wraps all top-level items.
        /// </summary>
        private static readonly string RootElementName = RmlConstants.ElementName.Root;

        /// <summary>
        /// No namespace, so each element's name is exactly its item's Name.
        /// </summary>
        private static readonly XNamespace XmlNamespace = XNamespace.None;

        /// <summary>
        /// Throws ArgumentNullException for null input and ArgumentException for the checks in
        /// CreateHierarchy. The cycle check below runs only after the whole reachable tree has been
        /// rendered.
        /// </summary>
        public static XElement RenderToXml(IEnumerable<RmlStatisticsItem> items)
        {
            if (items == null)
            {
                throw new ArgumentNullException("items");
            }

            var allDependencies = default(HashSet<int>);
            var rootNode = CreateHierarchy(items, out allDependencies);

            // Rendering removes every reachable id from allDependencies. Ids left behind belong to
            // items that no top-level item leads to, such as item 2 with parent 3 and item 3 with
            // parent 2.
            var childElements = RenderToXmlInternal(rootNode.Children, allDependencies);
            var rmlRoot = new XElement(XmlNamespace + RootElementName, childElements);

            if (allDependencies.Count > 0)
            {
                throw new ArgumentException("Cyclic dependency is detected.", "items");
            }

            return rmlRoot;
        }

        /// <summary>
        /// Same input rules and exceptions as RenderToXml, since it renders through that method
        /// before writing.
        /// </summary>
        public static string RenderToString(IEnumerable<RmlStatisticsItem> items)
        {
            var rmlRoot = RenderToXml(items);

            var result = WriteElementToString(rmlRoot);

            return result;
        }

        public static byte[] RenderToByteArray(IEnumerable<RmlStatisticsItem> items)
        {
            var rmlRoot = RenderToXml(items);

            var result = WriteElementToByteArray(rmlRoot);

            return result;
        }

        /// <summary>
        /// Input order does not matter: a child seen before its parent creates a placeholder node
        /// for the parent, which is filled when the parent arrives. For item 2 (parent 1) followed
        /// by item 1 (no parent), the first pass makes node 2 and an empty node 1 holding it, and
        /// the second fills node 1 and adds it under the root. The out set receives every map key.
        /// </summary>
        private static VirtualTreeNodeRoot<RmlStatisticsItem> CreateHierarchy(
            IEnumerable<RmlStatisticsItem> items, out HashSet<int> itemIds)
        {
            var root = new VirtualTreeNodeRoot<RmlStatisticsItem>();

            var capacity = items.GetFastCount() ?? 0;
            var itemsMap = new Dictionary<int, VirtualTreeNode<RmlStatisticsItem>>(capacity);

            foreach (var item in items)
            {
                if (item == null)
                {
                    throw new ArgumentException("The collection contains a null element.", "items");
                }

                if (item.Name.IsNullOrWhiteSpace())
                {
                    throw new ArgumentException(
                        string.Format(CultureInfo.InvariantCulture, "The item with ID = {0} has no tag assigned.", item.Id), "items");
                }

                // An existing node with no Value is a placeholder made by an earlier child; one
                // that already has a Value means the same Id appeared twice.
                var node = itemsMap.GetValueOrDefault(item.Id);
                if (node == null)
                {
                    node = VirtualTreeNode.Create(item);
                    itemsMap.Add(item.Id, node);
                }
                else
                {
                    if (node.Value != null)
                    {
                        throw new ArgumentException(
                            string.Format(CultureInfo.InvariantCulture, "The collection contains items with the duplicate identifier ({0}).", item.Id),
                            "items");
                    }

                    node.Value = item;
                }

                if (item.ParentId == null)
                {
                    root.Children.Add(node);
                }
                else
                {
                    var parent = itemsMap.GetValueOrDefault(item.ParentId.Value);

                    if (parent == null)
                    {
                        parent = new VirtualTreeNode<RmlStatisticsItem>();
                        itemsMap.Add(item.ParentId.Value, parent);
                    }

                    parent.Children.Add(node);
                }
            }

            // Placeholders still empty here are parents that never appeared, and their ids are
            // listed, e.g. "7, 9". This check must come before the root check below, which reads
            // Value on every node.
            var danglingNodes = itemsMap.Where(item => item.Value.Value == null).Select(item => item.Key.ToString(CultureInfo.InvariantCulture)).Join(", ");
            if (!danglingNodes.IsNullOrEmpty())
            {
                throw new ArgumentException(
                    string.Format(CultureInfo.InvariantCulture, "One or more items in the collection contain reference to non-existent parents ({0}).",
                        danglingNodes), "items");
            }

            // An empty collection fails here as well, because Any finds nothing.
            if (!itemsMap.Values.Any(item => !item.Value.ParentId.HasValue))
            {
                throw new ArgumentException("The collection contains no root items.", "items");
            }

            itemIds = new HashSet<int>(itemsMap.Keys);

            return root;
        }

        /// <summary>
        /// Depth-first: each node's id is removed from remainingItemIds before its children are
        /// rendered, and the children are built before its own element. Meeting an id that was
        /// already removed throws InvalidOperationException.
        /// </summary>
        private static List<XElement> RenderToXmlInternal(
            IEnumerable<VirtualTreeNode<RmlStatisticsItem>> nodes, HashSet<int> remainingItemIds)
        {
            var elements = new List<XElement>(nodes.GetFastCount().GetValueOrDefault());

            foreach (var node in nodes)
            {
                if (!remainingItemIds.Contains(node.Value.Id))
                {
                    throw new InvalidOperationException(
                        string.Format(CultureInfo.InvariantCulture, "Cyclic dependency is detected for the item with ID = {0}.", node.Value.Id));
                }

                remainingItemIds.Remove(node.Value.Id);

                var child = RenderToXmlInternal(node.Children, remainingItemIds);

                var attributes = ParseAttributes(node.Value);
                var element = new XElement(XmlNamespace + node.Value.Name, attributes, child);

                // It is important to set the node's data in XML immediately before it is added
                // to the collection of child nodes of some other node. If a node has both
                // data and children, XML writer will attempt to indent this data.
                if (node.Value.Value != null)
                {
                    // AddFirst puts the text ahead of the child elements passed to the
                    // constructor.
                    element.AddFirst(new XText(node.Value.Value));
                }

                elements.Add(element);
            }

            return elements;
        }

        /// <summary>
        /// Null or whitespace text gives no attributes. Otherwise the text is wrapped as &lt;x ...
        /// /&gt; and parsed, so a="1" b="2" yields two attributes. Malformed text, including a
        /// repeated attribute name, becomes an InvalidOperationException that carries the
        /// XmlException as its inner exception.
        /// </summary>
        private static IEnumerable<XAttribute> ParseAttributes(RmlStatisticsItem item)
        {
            if (item.Attributes.IsNullOrWhiteSpace())
            {
                return Enumerable.Empty<XAttribute>();
            }

            var attributes = string.Format(CultureInfo.InvariantCulture, "<x {0} />", item.Attributes);

            var exception = default(Exception);
            var document = default(XDocument);

            try
            {
                document = XDocument.Parse(attributes);
            }
            catch (XmlException exc)
            {
                exception = exc;
                document = null;
            }

            // A parsed root that holds any node which is not an XAttribute is refused too, so text
            // that adds content after the attributes fails.
            if (document == null || document.Root == null
                || document.Root.Nodes().Any(node => node.GetTypeSafely() != typeof(XAttribute)))
            {
                throw new InvalidOperationException(
                    string.Format(CultureInfo.InvariantCulture, "The item with ID = {0} contains invalid attributes.", item.Id), exception);
            }

            return document.Root.Attributes();
        }

        /// <summary>
        /// The writer is disposed before the buffer is read, so all its output has been flushed
        /// into the buffer.
        /// </summary>
        private static string WriteElementToString(XElement element)
        {
            var settings = new XmlWriterSettings
            {
                Indent = true,
                IndentChars = "  ",
                NewLineChars = Environment.NewLine,
                NewLineHandling = NewLineHandling.Replace,
                NewLineOnAttributes = false,
                OmitXmlDeclaration = true
            };

            var buffer = new StringBuilder();
            using (var writer = XmlWriter.Create(buffer, settings))
            {
                element.Save(writer);
            }

            return buffer.ToString();
        }

        /// <summary>
        /// Same layout as the string form, encoded with RmlConstants.MessageEncoding. The writer is
        /// disposed, which flushes it, before ToArray copies the stream's bytes.
        /// </summary>
        private static byte[] WriteElementToByteArray(XElement element)
        {
            using (var stream = new MemoryStream())
            {
                var settings = new XmlWriterSettings
                {
                    Encoding = RmlConstants.MessageEncoding,
                    Indent = true,
                    IndentChars = "  ",
                    NewLineChars = Environment.NewLine,
                    NewLineHandling = NewLineHandling.Replace,
                    NewLineOnAttributes = false,
                    OmitXmlDeclaration = true
                };

                using (var writer = XmlWriter.Create(stream, settings))
                {
                    element.Save(writer);
                }

                return stream.ToArray();
            }
        }
    }
}
