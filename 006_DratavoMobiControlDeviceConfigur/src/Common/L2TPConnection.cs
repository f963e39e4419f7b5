/*
 * Models an L2TP VPN connection on top of VPNConnection by adding an authentication mode, two
 * secret strings, a user certificate reference and a root certificate reference. The certificate
 * overrides answer whether this connection refers to a given template or file id, and clear the
 * references that point at one. Each of them checks the user certificate as a pair of retrieval
 * method and id. The root certificate is matched by id alone. RecoverSensitiveData first passes on
 * the base errors. It then refills PSKey and SharedSecret from a previous L2TP connection when the
 * helper rejects their current values.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class L2TPConnection : VPNConnection
    {
        public VPNAuthenticationMode AuthenticationMode { get; set; }
        [Secure]
        public string SharedSecret { get; set; }
        public bool SendAllTraffic { get; set; }
        [Secure]
        public string PSKey { get; set; }

        public int? UserCertificateId { get; set; }
        public CertificateRetrievalMethod? UserCertificateRetrievalMethod { get; set; }

        public int? RootCertificateId { get; set; }
        public VPNIdType? IdType { get; set; }
        public string IdValue { get; set; }
        
        /// <summary>
        /// True when the base reports the template, or when the user certificate pair matches this
        /// id under either the CertificateTemplate or the CertificateRequestTemplate method.
        /// </summary>
        public override bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return base.UsesCertificateTemplate(certificateTemplateId)
                || IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId,
                    CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId)
                || IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId,
                    CertificateRetrievalMethod.CertificateRequestTemplate, certificateTemplateId);
        }

        /// <summary>
        /// The root certificate counts whenever its id equals the file id. The user certificate
        /// counts only when its method is FileRepository.
        /// </summary>
        public override bool UsesCertificateFile(int certificateFileId)
        {
            return base.UsesCertificateFile(certificateFileId)
                || (RootCertificateId.HasValue && RootCertificateId.Value == certificateFileId)
                || IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId, 
                    CertificateRetrievalMethod.FileRepository, certificateFileId);
        }

        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId,
                CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId)
             || IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId,
                CertificateRetrievalMethod.CertificateRequestTemplate, certificateTemplateId))
            {
                // Method and id are cleared together, so a half-set pair is never left behind.
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;
            }
        }

        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId,
                CertificateRetrievalMethod.FileRepository, certificateFileId))
            {
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;
            }
            // This runs even when the user certificate was just cleared, so one file id can drop
            // both references.
            if (RootCertificateId.HasValue && RootCertificateId.Value == certificateFileId)
            {
                RootCertificateId = null;
            }
        }

        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            // Materialised once because the sequence is read by the base call, by Any and by
            // Contains.
            var retrievalMethodArray = retrievalMethods.ToArray();
            base.RemoveAllCertificateDependencies(retrievalMethodArray);

            // This is a lifted nullable comparison, so a null method never matches. Example: with
            // the list {FileRepository} and a user method of CertificateTemplate, the user
            // certificate is kept and only RootCertificateId is cleared.
            if(retrievalMethodArray.Any(m => m == UserCertificateRetrievalMethod))
            {
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;
            }

            // The root certificate has no method of its own and is treated as a FileRepository
            // reference.
            if(retrievalMethodArray.Contains(CertificateRetrievalMethod.FileRepository))
            {
                RootCertificateId = null;
            }
        }

        /// <summary>
        /// This is an iterator, so nothing runs and nothing is restored until the caller enumerates
        /// the result.
        /// </summary>
        internal override IEnumerable<BusinessLogicException> RecoverSensitiveData(VPNConnection previousConnectionBase)
        {
            foreach (var result in base.RecoverSensitiveData(previousConnectionBase))
            {
                yield return result;
            }

            // This is null when there is no previous connection or when it is another subtype. In
            // that case a rejected secret cannot be recovered.
            var previousConnection = previousConnectionBase as L2TPConnection;                        
            // With no previous connection, this yields an error naming the field and ServerAddress
            // and stops. In that case SharedSecret is never examined.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(PSKey))
            {
                if (previousConnection == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("PSKey", ServerAddress);
                    yield break;
                }
                PSKey = previousConnection.PSKey;
            }

            // This is reached only if the PSKey step did not end the enumeration.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(SharedSecret))
            {
                if (previousConnection == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("SharedSecret", ServerAddress);
                    yield break;
                }
                SharedSecret = previousConnection.SharedSecret;
            }
        }
    }
}
