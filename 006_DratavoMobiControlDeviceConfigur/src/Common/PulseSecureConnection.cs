/*
 * A VPN connection variant that adds realm, role, authentication mode, host actions and an
 * identity certificate given by a retrieval method and an id. Certificate queries and removals
 * combine the base class result with checks on the identity certificate through
 * IsCertificateInfoEqual. Each removal clears the method and the id together. Validate extends the
 * base exception collection with a name-character check and a server-address check.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class PulseSecureConnection : VPNConnection
    {
        public string Realm { get; set; }
        public string Role { get; set; }
        public VPNAuthenticationMode AuthenticationMode { get; set; }

        /// <summary>
        /// Backing field that the getter can fill in from IdentityCertificateId when no method was
        /// set.
        /// </summary>
        private CertificateRetrievalMethod? _identityCertificateRetrievalMethod;
        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod
        {
            get
            {
                if (_identityCertificateRetrievalMethod == null)
                {
                    var identityCertificateId = IdentityCertificateId;
                    // Example: the method is unset and IdentityCertificateId is 5, so File is
                    // stored and returned. A null or zero id leaves the method null. The inferred
                    // value is stored, so later changes to the id do not re-infer it.
                    if (identityCertificateId > 0 && identityCertificateId != null)
                    {
                        _identityCertificateRetrievalMethod = CertificateRetrievalMethod.File;
                    }
                }

                return _identityCertificateRetrievalMethod;
            }
            set { _identityCertificateRetrievalMethod = value; }
        }

        public int? IdentityCertificateId { get; set; }

        public Guid? IdentityScepGuid { get; set; }

        public IEnumerable<VPNHostAction> Actions { get; set; }

        public override bool UsesCertificateTemplate(int certificateTemplateId)
        {
            // A template id matches when the identity certificate uses either the SCEP or the
            // personal template method with that id.
            return base.UsesCertificateTemplate(certificateTemplateId) ||
                   IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                       CertificateRetrievalMethod.TemplateScep, certificateTemplateId) ||
                   IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                       CertificateRetrievalMethod.TemplatePersonal, certificateTemplateId);
        }

        public override bool UsesCertificateFile(int certificateFileId)
        {
            return base.UsesCertificateFile(certificateFileId) ||
                   IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                       CertificateRetrievalMethod.File, certificateFileId);
        }

        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            // Only the identity certificate is checked here. It is cleared only when it matches
            // one of the two template methods with this id.
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.TemplateScep, certificateTemplateId) ||
                IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.TemplatePersonal, certificateTemplateId))
            {
                // Both values are cleared. If the id were kept, the getter would infer File again
                // on the next read.
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.File, certificateFileId))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            // Materialized once so the base call and the local check see the same sequence. A null
            // argument throws here.
            var methods = retrievalMethods.ToArray();
            base.RemoveAllCertificateDependencies(methods);

            // The comparison goes through the getter, so a method inferred as File also counts.
            if (methods.Any(m => m == IdentityCertificateRetrievalMethod))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        public override ICollection<BusinessLogicException> Validate()
        {
            var exceptions = base.Validate();

            // Characters rejected anywhere in a Pulse Secure connection name.
            var invalidCharacters = new[] { '\\', '/', ':', '*', '?', '\"', '<', '>', '|', '`', ')', '(' };
            // A null or empty name is rejected as well.
            if (string.IsNullOrEmpty(Name) || Name.IndexOfAny(invalidCharacters) >= 0)
            {
                exceptions.Add(DeviceConfigurationValidationException.InvalidNameForPulseSecureVpn(Name));
            }

            if (string.IsNullOrEmpty(ServerAddress))
            {
                exceptions.Add(DeviceConfigurationValidationException.InvalidServerAddress(ServerAddress));
            }
            else
            {
                var serverAddress = ServerAddress.Contains("://")
                    ? ServerAddress
                    : string.Format(CultureInfo.InvariantCulture, "http://{0}", ServerAddress);
                if (!Uri.IsWellFormedUriString(serverAddress, UriKind.Absolute))
                {
                    exceptions.Add(DeviceConfigurationValidationException.InvalidServerAddress(ServerAddress));
                }
            }

            // Returns the base collection with these checks' exceptions added.
            return exceptions;
        }
    }
}
