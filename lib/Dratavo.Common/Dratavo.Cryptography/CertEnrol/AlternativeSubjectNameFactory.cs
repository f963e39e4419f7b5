/*
 * Builds the CertEnroll alternative names extension object late-bound.
 * SubjectAlternativeNames.Parse splits the text into tagged entries. Each entry becomes an
 * alternative name object, initialised from its string and added to a names collection, and that
 * collection is encoded into the extension that Create returns. Every object comes from
 * ComObjectFactory.CreateRequired, so where these classes are not registered the first call throws
 * PlatformNotSupportedException.
 */
using System.Reflection;
using Org.BouncyCastle.Asn1.X509;

namespace Dratavo.Cryptography.CertEnrol
{
    /// <summary>
    /// Builds the CertEnroll subject alternative name extension (IX509ExtensionAlternativeNames, Windows only) from a text
    /// in the form <see cref="SubjectAlternativeNames"/> reads.
    /// </summary>
    public static class AlternativeSubjectNameFactory
    {
        private const string AlternativeNameClassId = "884E2013-217D-11DA-B2A4-000E7BBB2B09";
        private const string AlternativeNamesClassId = "884E2014-217D-11DA-B2A4-000E7BBB2B09";
        private const string ExtensionAlternativeNamesClassId = "884E2015-217D-11DA-B2A4-000E7BBB2B09";

        public static object Create(string alternativeSubject)
        {
            var names = ComObjectFactory.CreateRequired(AlternativeNamesClassId);
            // Parse passes an untyped or unknown-typed entry through whole, e.g. "x=host.local"
            // stays "x=host.local", as a DNS name, or as an e-mail address when it holds '@'.
            foreach (var entry in SubjectAlternativeNames.Parse(alternativeSubject))
            {
                var name = ComObjectFactory.CreateRequired(AlternativeNameClassId);
                ComObjectFactory.Invoke(name, "InitializeFromString", BindingFlags.InvokeMethod, ToAlternativeNameType(entry.Key), entry.Value);
                ComObjectFactory.Invoke(names, "Add", BindingFlags.InvokeMethod, name);
            }

            var extension = ComObjectFactory.CreateRequired(ExtensionAlternativeNamesClassId);
            ComObjectFactory.Invoke(extension, "InitializeEncode", BindingFlags.InvokeMethod, names);
            return extension;
        }

        // AlternativeNameType: XCN_CERT_ALT_NAME_RFC822_NAME 2, _DNS_NAME 3, _URL 7, _USER_PRINCIPLE_NAME 11.
        private static int ToAlternativeNameType(int generalNameTag)
        {
            switch (generalNameTag)
            {
                case GeneralName.Rfc822Name: return 2;
                case GeneralName.UniformResourceIdentifier: return 7;
                case GeneralName.OtherName: return 11;
                // Parse only yields the four tags handled here, so in practice this default is the
                // DNS name case.
                default: return 3;
            }
        }
    }
}
