/*
 * Central table of fixed strings, comparers and XML namespaces for RML messages. The public nested
 * classes hold names that callers compare against model, notification, command and property
 * values. The internal ones hold element, attribute and key names for the XML layout. Every value
 * is a static readonly field or a getter returning a shared framework comparer, so nothing here
 * carries mutable state.
 */
namespace Dratavo.MobiControl.Entities.Honeywell
{
    using System;
    using System.Text;
    using System.Xml.Linq;
    using Dratavo.Utilities.Extensions;

    public static class RmlConstants
    {
        #region Constants

        /// <summary>
        /// Used as RmlMessage.Namespace by the public RmlMessage constructor; message namespaces
        /// are compared with MessageNamespaceComparer, so case matters.
        /// </summary>
        public static readonly string DefaultMessageNamespace = "v3.0.5";
        public static readonly string DefaultValueSeparator = ";";
        public static readonly string Base64Prefix = "RmLbAsE64:";

        public static readonly string MessageEncodingName = "ascii";
        /// <summary>
        /// Looked up by name through Encoding.GetEncoding during static initialization, so both
        /// fields name the same encoding.
        /// </summary>
        public static readonly Encoding MessageEncoding = Encoding.GetEncoding(MessageEncodingName).EnsureNotNull();

        internal static readonly string RmlVersion = "3.0";
        internal static readonly string RmlSchemaLocation = "http://www.honeywell.com/ReM/Information/Language/Protocols/RML ExampleRMLSchema.xsd";

        #endregion

        #region Comparers

        /// <summary>
        /// Comparers that decide how RML names and values match; of the four, only property names
        /// ignore case.
        /// </summary>
        public static class Comparer
        {
            public static StringComparer NodeNameComparer
            {
                [System.Diagnostics.DebuggerStepThrough]
                get
                {
                    // Returns the framework's shared singleton, so callers may cache it or compare
                    // it by reference.
                    return StringComparer.Ordinal;
                }
            }

            /// <summary>
            /// Gets the comparer for comparing the <see cref="RmlProperty.Name"/> property values.
            /// </summary>
            public static StringComparer PropertyNameComparer
            {
                [System.Diagnostics.DebuggerStepThrough]
                get
                {
                    // Ordinal but case-insensitive, so "job id" matches PropertyName.JobId;
                    // RmlProperty uses this comparer for both Equals and GetHashCode, which keeps
                    // the two consistent.
                    return StringComparer.OrdinalIgnoreCase;
                }
            }

            /// <summary>
            /// Gets the comparer for comparing the <see cref="RmlProperty.Values"/> property values.
            /// </summary>
            public static StringComparer PropertyValueComparer
            {
                [System.Diagnostics.DebuggerStepThrough]
                get
                {
                    // Case-sensitive, so the values "On" and "on" differ.
                    return StringComparer.Ordinal;
                }
            }

            public static StringComparer MessageNamespaceComparer
            {
                [System.Diagnostics.DebuggerStepThrough]
                get
                {
                    // Used by RmlMessage.Equals, so namespaces that differ only in case are not
                    // equal.
                    return StringComparer.Ordinal;
                }
            }
        }

        #endregion
        #region Predefined Values

        public static class Model
        {
            public static readonly string Ccb = "CCB";
            public static readonly string Rpa = "RPA";
        }

        public static class NotificationName
        {
            public static readonly string PropertyRequested = "Property Requested";
            public static readonly string BarcodeCapture = "Barcode Capture";
            public static readonly string Error = "Error";
            public static readonly string PackageInstall = "Package Install";
            public static readonly string RpaConnection = "RPA Connection";
            public static readonly string DeviceConnection = "Device Connection";
            public static readonly string Information = "Information";
            public static readonly string ConnectionHeartbeat = "Connection Heartbeat";
            public static readonly string RequiresReboot = "Requires Reboot";
        }

        public static class CommandName
        {
            public static readonly string Refresh = "Refresh";
            public static readonly string GetProperty = "Get Property";
        }

        /// <summary>
        /// Property names as they appear in RML, spaces included; match them with
        /// PropertyNameComparer or RmlProperty.IsNameEqualTo rather than ==, since incoming names
        /// may differ in case.
        /// </summary>
        public static class PropertyName
        {
            public static readonly string Completed = "Completed";
            public static readonly string Progress = "Progress";
            public static readonly string AllIsGood = "All Good";
            public static readonly string JobId = "Job ID";
            public static readonly string Connection = "Connection";
            public static readonly string Connected = "Connected";
            public static readonly string SoftwareRecycle = "Software Recycle";
            public static readonly string MachineReboot = "Machine Reboot";
            public static readonly string Model = "Model";
            public static readonly string RemStackLayer = "ReM Stack Layer";
            public static readonly string SerialNumber = "Serial Number";
            public static readonly string LicenseType = "License Type";
            public static readonly string ConnectedDevice = "Connected Device";
            public static readonly string Recursive = "Recursive";
            public static readonly string ConfigurationId = "Config ID";
            public static readonly string ErrorCode = "Error Code";
            public static readonly string ErrorDescription = "Error Description";
            public static readonly string Cable = "Cable";
            public static readonly string ConfigurationChanged = "Configuration Changed";
            public static readonly string Value = "Value";
        }

        public static class LicenseType
        {
            public static readonly string BiopticHub = "Bioptic Hub";
        }

        #endregion

        internal static class Namespace
        {
            /// <summary>
            /// The xmlns namespace, used when declaring namespace prefixes.
            /// </summary>
            internal static readonly XNamespace Xml = XNamespace.Xmlns;
            internal static readonly XNamespace Xsi = XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance");
            /// <summary>
            /// XNamespace.Get returns the same instance for the same URI, so comparing with == or
            /// by reference gives the same result.
            /// </summary>
            internal static readonly XNamespace Rml = XNamespace.Get("http://www.honeywell.com/ReM/Information/Language/Protocols/RML");
        }

        internal static class RootElementAttribute
        {
            internal static readonly string Version = "version";
            internal static readonly string XmlSchemaInstance = "xsi";
            internal static readonly string SchemaLocation = "schemaLocation";
        }

        internal static class ElementName
        {
            public static readonly string Root = "RML";
            public static readonly string Boundary = "Boundary";
            public static readonly string Origin = "Origin";
            public static readonly string Destination = "Destination";
            public static readonly string Subject = "Subject";
            public static readonly string Nouns = "Nouns";
            public static readonly string Name = "Name";
            public static readonly string Value = "Value";
        }

        internal static class NameKey
        {
            /// <summary>
            /// Keys for message-level values that have no PropertyName counterpart.
            /// </summary>
            public static readonly string Namespace = "Namespace";
            public static readonly string DateTime = "DateTime";
            /// <summary>
            /// These three keys reuse the PropertyName strings, so a key and the property of the
            /// same name always hold identical text.
            /// </summary>
            public static readonly string Model = PropertyName.Model;
            public static readonly string RemStackLayer = PropertyName.RemStackLayer;
            public static readonly string SerialNumber = PropertyName.SerialNumber;
        }
    }
}
