/*
 * Settings for a SCEP server: base URL, name, certificate subject, an optional alternate subject
 * name with its type, the challenge and the key size.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Entities
{
    public class SCEPServer
    {
        public Uri BaseUrl { get; set; }

        public string Name { get; set; }

        public string Subject { get; set; }

        public SCEPAlternateSubjectNameType? AlternateSubjectNameType { get; set; }

        public string AlternateSubject { get; set; }

        public string Challenge { get; set; }

        public int KeySize { get; set; }
    }
}
