/*
 * Builds an RML message as one unformatted XML string using LINQ to XML. ToXmlString lays out the
 * root with its version and schema attributes, then Boundary, Origin, Destination and one element
 * per artifact, in that order. EndpointElement, NameElement and PropertyElement build the pieces,
 * and every element is in the RML namespace. GetRmlName turns enum values into element names or
 * value text by reading the RmlNameAttribute on the enum field, and throws when that attribute is
 * missing.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Dratavo.MobiControl.Entities.Honeywell;

namespace Dratavo.MobiControl.Core.Honeywell
{
    /// <summary>
    /// Writes RML messages as XML: an RML root (version and schema location) holding the Boundary (namespace and
    /// time), the Origin and Destination endpoints, and one element per artifact named by its type ("Commands",
    /// "Notifications") with the Subject and the properties as Name elements (Value children, Nouns for nested
    /// properties) — the shape RmlManager reads back from /RML/Notifications/Name.
    /// </summary>
    public static class RmlConverter
    {
        /// <summary>
        /// Prefix for every element name; the version attribute stays unqualified.
        /// </summary>
        private static readonly XNamespace Rml = RmlConstants.Namespace.Rml;

        public static string ToXmlString(RmlMessage message)
        {
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }

            // The child order here is the document order; a null Origin or Destination still
            // yields an element, only an empty one.
            var root = new XElement(
                Rml + RmlConstants.ElementName.Root,
                new XAttribute(RmlConstants.RootElementAttribute.Version, RmlConstants.RmlVersion),
                new XAttribute(RmlConstants.Namespace.Xml + RmlConstants.RootElementAttribute.XmlSchemaInstance, RmlConstants.Namespace.Xsi.NamespaceName),
                new XAttribute(RmlConstants.Namespace.Xsi + RmlConstants.RootElementAttribute.SchemaLocation, RmlConstants.RmlSchemaLocation),
                new XElement(
                    Rml + RmlConstants.ElementName.Boundary,
                    NameElement(RmlConstants.NameKey.Namespace, message.Namespace),
                    NameElement(RmlConstants.NameKey.DateTime, message.RmlFormattedDateTime)),
                EndpointElement(RmlConstants.ElementName.Origin, message.Origin),
                EndpointElement(RmlConstants.ElementName.Destination, message.Destination),
                message.Artifacts.Select(artifact => new XElement(
                    Rml + GetRmlName(artifact.ArtifactType),
                    EndpointElement(RmlConstants.ElementName.Subject, artifact.Subject),
                    artifact.Properties.Select(PropertyElement))));

            // DisableFormatting writes one line without indentation, and XDocument.ToString writes
            // no XML declaration.
            return new XDocument(root).ToString(SaveOptions.DisableFormatting);
        }

        public static string GetRmlName(RemStackLayer value)
        {
            return GetRmlName(typeof(RemStackLayer), value);
        }

        public static string GetRmlName(RmlArtifactType value)
        {
            return GetRmlName(typeof(RmlArtifactType), value);
        }

        private static string GetRmlName(Type enumType, object value)
        {
            // Enum.GetName gives null for a value with no named member, such as a cast integer;
            // the empty field name then finds no field, so such values reach the throw below.
            var field = enumType.GetField(Enum.GetName(enumType, value) ?? string.Empty, BindingFlags.Public | BindingFlags.Static);
            var attribute = field == null ? null : field.GetCustomAttribute<RmlNameAttribute>();
            if (attribute == null)
            {
                throw new ArgumentOutOfRangeException("value", value, "The value has no RML name.");
            }

            // The same ElementName serves as an element name for artifact types and as Value text
            // for stack layers.
            return attribute.ElementName;
        }

        private static XElement EndpointElement(string elementName, RmlEndpoint endpoint)
        {
            var element = new XElement(Rml + elementName);
            // A null endpoint is written as an empty element rather than left out.
            if (endpoint == null)
            {
                return element;
            }

            element.Add(NameElement(RmlConstants.NameKey.RemStackLayer, GetRmlName(endpoint.StackLayer)));
            // Model and SerialNumber are optional, and null or empty leaves their Name entry out;
            // the stack layer is always written.
            if (!string.IsNullOrEmpty(endpoint.Model))
            {
                element.Add(NameElement(RmlConstants.NameKey.Model, endpoint.Model));
            }

            if (!string.IsNullOrEmpty(endpoint.SerialNumber))
            {
                element.Add(NameElement(RmlConstants.NameKey.SerialNumber, endpoint.SerialNumber));
            }

            return element;
        }

        private static XElement NameElement(string name, string value)
        {
            // Yields Name holding the key as text followed by a Value child, so the key is mixed
            // content.
            return new XElement(Rml + RmlConstants.ElementName.Name, name, new XElement(Rml + RmlConstants.ElementName.Value, value));
        }

        private static XElement PropertyElement(RmlProperty property)
        {
            var element = new XElement(
                Rml + RmlConstants.ElementName.Name,
                property.Name,
                property.Values.Select(value => new XElement(Rml + RmlConstants.ElementName.Value, value)));
            // Nested properties are built recursively by this method; an empty Nouns list adds no
            // Nouns element, and a property with no Values gets no Value child.
            if (property.Nouns.Count > 0)
            {
                element.Add(new XElement(Rml + RmlConstants.ElementName.Nouns, property.Nouns.Select(PropertyElement)));
            }

            return element;
        }
    }
}
