/*
 * Reads a license in the older XML layout into LicenseData. Read parses the document and requires
 * exactly one LicenseAttributes element and a non-blank Signature among the root's children. It
 * then has ValidateOldSignature check the signature before any value is used. Each public instance
 * property of LicenseData is filled from the attribute element of the same name. Finally, the
 * WebRoot web filter and antivirus keys are replaced with one of two fixed sets chosen by IsTrial.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Xml;
using System.Xml.Linq;

using Dratavo.Cryptography;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    using Dratavo.MobiControl.DratavoServicesContracts;
    using Dratavo.MobiControl.Licensing;

    internal static class OldLicenseSerializer
    {
        #region Static Fields

        /// <summary>
        /// Case-sensitive, unlike the name checks in Read, so an element matched there only under
        /// another casing is not found here and verification throws.
        /// </summary>
        private const string OldLicenseAttributesXPath = "//MCActivation/LicenseAttributes";

        /// <summary>
        /// Keyed by IsTrial, so every license read gets exactly one of the two key sets,
        /// overwriting whatever the file held for those properties.
        /// </summary>
        private static readonly Dictionary<bool, Action<LicenseData>> CompatibilityLicenses = new Dictionary<bool, Action<LicenseData>> { { true, (license) => UpdateWebRootLicenses(license, "TRIAL-WEBFILTER-LICENSE-KEY-PLACEHOLDER", "00000000-0000-0000-0000-000000000001", "TRIAL-ANTIVIRUS-LICENSE-KEY-PLACEHOLDER", "00000000-0000-0000-0000-000000000002") }, { false, (license) => UpdateWebRootLicenses(license, "WEBFILTER-LICENSE-KEY-PLACEHOLDER", "00000000-0000-0000-0000-000000000003", "ANTIVIRUS-LICENSE-KEY-PLACEHOLDER", "00000000-0000-0000-0000-000000000004") } };

        /// <summary>
        /// Covers types that Convert.ChangeType cannot handle directly: Guid is parsed by its
        /// constructor, and DateTime? is converted as DateTime, since ChangeType does not target
        /// nullable types.
        /// </summary>
        private static readonly Dictionary<Type, Func<string, object>> Converters = new Dictionary<Type, Func<string, object>> { { typeof(Guid), s => new Guid(s) }, { typeof(DateTime?), s => Convert.ChangeType(s, typeof(DateTime), CultureInfo.InvariantCulture) } };

        #endregion



        #region Methods

        /// <summary>
        /// Read signed data form from the reader.
        /// </summary>
        public static LicenseData Read(TextReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            var inputXml = reader.ReadToEnd();
            XElement license;
            using (var stringReader = new StringReader(inputXml))
            {
                license = XElement.Load(stringReader);
            }

            /////Legacy license data have not signed data so legacy reading should be vene after new reading failed.
            var elements = license.Elements();

            var result = new LicenseData();
            var properties = typeof(LicenseData).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            IEnumerable<XElement> attributes = null;
            var signature = default(string);
            // Only direct children of the root are scanned, matched case-insensitively; a second
            // LicenseAttributes throws, and if Signature repeats, the last one wins.
            foreach (var element in elements)
            {
                if (element.Name.ToString().Equals("LicenseAttributes", StringComparison.OrdinalIgnoreCase))
                {
                    if (attributes != null)
                    {
                        throw new System.Runtime.Serialization.SerializationException("Old version license file serialization exception.");
                    }

                    attributes = element.Elements();
                }
                else if (element.Name.ToString().Equals("Signature", StringComparison.OrdinalIgnoreCase))
                {
                    signature = element.Value;
                }
            }

            if (attributes == null || string.IsNullOrWhiteSpace(signature))
            {
                throw new System.Runtime.Serialization.SerializationException("Old version license file serialization exception.");
            }

            // Verification runs on the raw input text, not on the parsed elements, and throws
            // VerificationException on failure, so no property is set from an unverified file.
            ValidateOldSignature(Encoding.UTF8.GetBytes(inputXml), OldLicenseAttributesXPath, signature);
            // Materialized once because SetPropertyValue searches the list again for every
            // property.
            var preparedAttributes = attributes.ToList();
            foreach (var propertyInfo in properties)
            {
                SetPropertyValue(propertyInfo, result, preparedAttributes);
            }

            CompatibilityLicenses[result.IsTrial](result);

            return result;
        }

        private static void SetPropertyValue(PropertyInfo propertyInfo, LicenseData license, IEnumerable<XElement> attributes)
        {
            // The first element whose name matches the property case-insensitively is used; a
            // property with no matching element keeps its default value.
            var xElement = attributes.FirstOrDefault(a => a.Name.ToString().Equals(propertyInfo.Name, StringComparison.OrdinalIgnoreCase));
            if (xElement == null)
            {
                return;
            }

            // Without a special converter the text goes through Convert.ChangeType with the
            // invariant culture, so dates and numbers parse the same way on every machine.
            var converter = Converters.ContainsKey(propertyInfo.PropertyType) ? Converters[propertyInfo.PropertyType] : s => Convert.ChangeType(s, propertyInfo.PropertyType, CultureInfo.InvariantCulture);
            var value = converter(xElement.Value);
            propertyInfo.SetValue(license, value, null);
        }

        private static void ValidateOldSignature(byte[] content, string signedDataXPath, string signature)
        {
            var preambleLength = Encoding.UTF8.GetPreamble().Length;
            var sansPreambleContent = Encoding.UTF8.GetString(content, preambleLength, content.Length - preambleLength);

            var doc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities referenced by the
            // document.
            doc.XmlResolver = null;
            doc.LoadXml(sansPreambleContent);
            var signedElements = doc.SelectNodes(signedDataXPath);
            if (signedElements == null || signedElements.Count == 0)
            {
                throw new VerificationException("File does not contain signed attributes. XML Path is: " + signedDataXPath + ".");
            }

            // The signed element must be unique and a direct child of the document root; its
            // OuterXml is the text the signature is checked against.
            if (signedElements.Count != 1 || signedElements[0].ParentNode != doc.DocumentElement)
            {
                throw new VerificationException("File contains ambiguous signed attributes. XML Path is: " + signedDataXPath + ".");
            }

            var signedElement = signedElements[0];

            if (!CryptoProvider.VerifyStringSignature(signedElement.OuterXml, signature))
            {
                throw new VerificationException("Incorrect signature.");
            }
        }

        private static void UpdateWebRootLicenses(LicenseData license, string webFilterLicense, string webFilterLicenseIdentifier, string antivirusLicense, string antivirusLicenseIdentifier)
        {
            // Each key string passes through SimpleEncoder.Encrypt, and each identifier is parsed
            // with the Guid constructor.
            license.WebRootWebFilterLicenseKey = new LicenseKey { Key = SimpleEncoder.Encrypt(webFilterLicense), Identifier = new Guid(webFilterLicenseIdentifier) };
            license.WebRootAntivirusLicenseKey = new LicenseKey { Key = SimpleEncoder.Encrypt(antivirusLicense), Identifier = new Guid(antivirusLicenseIdentifier) };
        }

        #endregion
    }
}
