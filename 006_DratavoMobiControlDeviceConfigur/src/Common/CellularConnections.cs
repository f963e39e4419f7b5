/*
 * Models for email accounts (POP3 and Exchange ActiveSync) and VPN connections (an enterprise
 * IPsec-style type and an F5 SSL type), built on EmailAccount and VPNConnection. Each model's
 * RecoverSensitiveData checks its secure fields with
 * SecureMacroHelper.ValidateFieldIsNotExistingMacro. When that check returns false, the value is
 * copied from a previous object of the same type; if there is no such object, a validation
 * exception is yielded instead. The certificate members work on a pair of fields: a retrieval
 * method and an id. They test the pair against a given template or file id, and clear both fields
 * together when a dependency is removed.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    /// <summary>
    /// POP3 account whose three Secure-marked passwords (Password, IncomingPassword,
    /// OutgoingPassword) are the only fields that RecoverSensitiveData restores.
    /// </summary>
    public class EmailPop3Account : EmailAccount
    {
        public string Description { get; set; }
        public string Address { get; set; }
        public string Domain { get; set; }
        public string User { get; set; }
        public string SenderDisplayName { get; set; }
        [Secure]
        public string Password { get; set; }
        public EmailAuthenticationType IncomingAuthenticationType { get; set; }
        public string IncomingHostName { get; set; }
        public int IncomingPort { get; set; }
        public bool IncomingUseSSL { get; set; }
        public string IncomingUserName { get; set; }
        [Secure]
        public string IncomingPassword { get; set; }
        public EmailAuthenticationType OutgoingAuthenticationType { get; set; }
        public string OutgoingHostName { get; set; }
        [Secure]
        public string OutgoingPassword { get; set; }
        public int OutgoingPort { get; set; }
        public bool OutgoingUseSSL { get; set; }
        public string OutgoingUserName { get; set; }
        public bool SamePassword { get; set; }
        public bool UseSSL { get; set; }
        public bool IsDefault { get; set; }
        public SyncInterval SyncInterval { get; set; }

        public EmailNotification EmailNotification { get; set; }

        public bool IncomingAcceptAllCertificate { get; set; }
        public bool OutgoingAcceptAllCertificate { get; set; }
        public bool UseAlternativeSmtp { get; set; }
        public string AlternativeUserName { get; set; }
        public string AlternativePassword { get; set; }
        public string AlternativeDomain { get; set; }
        public SyncLookBack SyncLookBack { get; set; }
        public string ReplyEmailAddress { get; set; }
        public string SendDisplayName { get; set; }
        public bool CacAuthentication { get; set; }
        public bool AllowForwarding { get; set; }

        /// <summary>
        /// Key that names this account in validation errors, for example host "pop1" and user "u1"
        /// give "pop1 : u1".
        /// </summary>
        public override string UniqueCharacteristic
        {
            get { return IncomingHostName + " : " + User; }
        }

        /// <summary>
        /// This is an iterator, so no field is restored until the caller enumerates the result.
        /// Each of the three fields is checked on its own, so one call can yield zero to three
        /// exceptions or mix restored fields with errors.
        /// </summary>
        internal override IEnumerable<BusinessLogicException> RecoverSensitiveData(EmailAccount previousAccount)
        {
            // If previousAccount is null or is another EmailAccount subtype, the cast gives null,
            // and every rejected field then yields an exception instead of being restored.
            var previousAccountAsEmailPop3Account = previousAccount as EmailPop3Account;
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
            {
                if (previousAccountAsEmailPop3Account == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password", UniqueCharacteristic);
                }
                else
                {
                    Password = previousAccountAsEmailPop3Account.Password;
                }
            }

            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(IncomingPassword))
            {
                if (previousAccountAsEmailPop3Account == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("IncomingPassword", UniqueCharacteristic);
                }
                else
                {
                    IncomingPassword = previousAccountAsEmailPop3Account.IncomingPassword;
                }
            }

            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(OutgoingPassword))
            {
                if (previousAccountAsEmailPop3Account == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("OutgoingPassword", UniqueCharacteristic);
                }
                else
                {
                    OutgoingPassword = previousAccountAsEmailPop3Account.OutgoingPassword;
                }
            }
        }
    }

    /// <summary>
    /// VPN connection with IKE, split-tunnel and certificate settings; PresharedKey is its only
    /// Secure field beyond what the base handles.
    /// </summary>
    public class EnterprisePremiumConnection : VPNConnection
    {
        public string BackupServerAddress { get; set; }
        public bool BackupServerEnabled { get; set; }
        public bool MobikeEnabled { get; set; }
        public bool DeadPeerDetectionEnabled { get; set; }
        public bool DefaultRouteEnabled { get; set; }

        public bool UserAuthenticationEnabled { get; set; }

        public bool SmartcardAuthenticationEnabled { get; set; }

        public IEnumerable<string> Applications { get; set; }
        public bool FipsModeEnabled { get; set; }
        public IKEVersion IKEVersion { get; set; }
        public IKEPhase1KeyExchangeMode IKEPhase1KeyExchangeMode { get; set; }
        public IKEIdentity IKEIdentity { get; set; }
        public EnterpriseAuthenticationMethod EnterpriseAuthenticationMethod { get; set; }
        [Secure]
        public string PresharedKey { get; set; }
        public bool PerfectForwardSecrecy { get; set; }
        public SuiteBType SuiteBType { get; set; }
        public int DiffieHellmanGroup { get; set; }
        public string GroupName { get; set; }

        public SplitTunnelType SplitTunnelType { get; set; }
        public IEnumerable<string> ForwardRoutes { get; set; }

        public int? UserCertificateId { get; set; }
        public CertificateRetrievalMethod? UserCertificateRetrievalMethod { get; set; }

        public int? RootCertificateId { get; set; }

        public bool CacAuthentication { get; set; }

        /// <summary>
        /// Base recovery runs and reports first, then PresharedKey is checked. Errors here are
        /// labelled with the inherited ServerAddress rather than a UniqueCharacteristic.
        /// </summary>
        internal override IEnumerable<BusinessLogicException> RecoverSensitiveData(VPNConnection previousConnectionBase)
        {
            // Re-yielding the base exceptions is needed, because the base iterator's restores only
            // happen while it is enumerated.
            foreach (var exception in base.RecoverSensitiveData(previousConnectionBase))
            {
                yield return exception;
            }

            // A previous connection of another VPN subtype casts to null and is treated the same
            // as having none.
            var previousConnection = previousConnectionBase as EnterprisePremiumConnection;
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(PresharedKey))
            {
                if (previousConnection == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("PresharedKey", ServerAddress);
                }
                else
                {
                    PresharedKey = previousConnection.PresharedKey;
                }
            }
        }
    }

    /// <summary>
    /// Exchange ActiveSync account with one Secure field and one authentication certificate,
    /// described by a retrieval method and a file id.
    /// </summary>
    public class ExchangeActiveSyncAccount : EmailAccount
    {
        /// <summary>
        /// Backing field that the getter below may fill on first read.
        /// </summary>
        private CertificateRetrievalMethod? _authenticationCertificateRetrievalMethod;

        public string ServerHostName { get; set; }
        public UserNameFormat UserNameFormat { get; set; }
        public bool UseSSL { get; set; }
        public string Domain { get; set; }
        public string UserName { get; set; }
        [Secure]
        public string Password { get; set; }
        public int? DaysToSync { get; set; }
        public string Email { get; set; }

        public bool IncludeCertificatePassphrase { get; set; }
        public int? AuthenticationCertificateFileId { get; set; }

        /// <summary>
        /// When no method has been set and AuthenticationCertificateFileId is above zero, the
        /// getter infers CertificateFile and caches it. For example, with the method null and file
        /// id 7, the first read stores and returns CertificateFile. A null or 0 id compares false
        /// under the lifted &gt; operator, so the getter returns null.
        /// </summary>
        public CertificateRetrievalMethod? AuthenticationCertificateRetrievalMethod
        {
            get
            {
                if (_authenticationCertificateRetrievalMethod == null)
                {
                    if (AuthenticationCertificateFileId > 0)
                    {
                        _authenticationCertificateRetrievalMethod = CertificateRetrievalMethod.CertificateFile;
                    }
                }
                return _authenticationCertificateRetrievalMethod;
            }
            set { _authenticationCertificateRetrievalMethod = value; }
        }

        public System.Guid? AuthenticationScepGuid { get; set; }

        public override string UniqueCharacteristic
        {
            get { return ServerHostName + " : " + UserName; }
        }

        /// <summary>
        /// True if the base class uses the template, or if the authentication pair matches the id
        /// under either the external SCEP method or the certificate template method.
        /// </summary>
        public override bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return base.UsesCertificateTemplate(certificateTemplateId) ||
                IsCertificateInfoEqual(AuthenticationCertificateRetrievalMethod, AuthenticationCertificateFileId, CertificateRetrievalMethod.GetCertificateFromExternalSCEP, certificateTemplateId) ||
                IsCertificateInfoEqual(AuthenticationCertificateRetrievalMethod, AuthenticationCertificateFileId, CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId);
        }

        /// <summary>
        /// Same idea as above, but only CertificateFile counts as a file dependency.
        /// </summary>
        public override bool UsesCertificateFile(int certificateFileId)
        {
            return base.UsesCertificateFile(certificateFileId) ||
                IsCertificateInfoEqual(AuthenticationCertificateRetrievalMethod, AuthenticationCertificateFileId, CertificateRetrievalMethod.CertificateFile, certificateFileId);
        }

        /// <summary>
        /// The base dependencies are cleared first, then the authentication pair is cleared only if
        /// it refers to this template under one of the two template-style methods.
        /// </summary>
        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            base.RemoveCertificateTemplateDependency(certificateTemplateId);
            if (IsCertificateInfoEqual(AuthenticationCertificateRetrievalMethod, AuthenticationCertificateFileId, CertificateRetrievalMethod.GetCertificateFromExternalSCEP, certificateTemplateId) ||
                IsCertificateInfoEqual(AuthenticationCertificateRetrievalMethod, AuthenticationCertificateFileId, CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId))
            {
                AuthenticationCertificateRetrievalMethod = null;
                // The file id is cleared along with the method. Otherwise, a leftover id above
                // zero would make the getter infer CertificateFile again on the next read.
                AuthenticationCertificateFileId = null;
            }
        }

        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            base.RemoveCertificateFileDependency(certificateFileId);
            if (IsCertificateInfoEqual(AuthenticationCertificateRetrievalMethod, AuthenticationCertificateFileId, CertificateRetrievalMethod.CertificateFile, certificateFileId))
            {
                AuthenticationCertificateRetrievalMethod = null;
                AuthenticationCertificateFileId = null;
            }
        }

        /// <summary>
        /// Clears the authentication pair when its method, whether set or inferred, is one of the
        /// given methods; a null method matches none.
        /// </summary>
        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            // Copied to an array because the sequence is read twice, once by the base and once by
            // Any below.
            CertificateRetrievalMethod[] certificateRetrievalMethods = retrievalMethods.ToArray();

            base.RemoveAllCertificateDependencies(certificateRetrievalMethods);
            if (certificateRetrievalMethods.Any(m => m == AuthenticationCertificateRetrievalMethod))
            {
                AuthenticationCertificateRetrievalMethod = null;
                AuthenticationCertificateFileId = null;
            }
        }

        /// <summary>
        /// Only Password is recovered. A missing previous account of this type yields one
        /// exception, labelled with UniqueCharacteristic.
        /// </summary>
        internal override IEnumerable<BusinessLogicException> RecoverSensitiveData(EmailAccount previousAccount)
        {
            var previousAccountAsExchangeActiveSyncAccount = previousAccount as ExchangeActiveSyncAccount;
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
            {
                if (previousAccountAsExchangeActiveSyncAccount == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password", UniqueCharacteristic);
                }
                else
                {
                    Password = previousAccountAsExchangeActiveSyncAccount.Password;
                }
            }
        }
    }

    /// <summary>
    /// SSL VPN connection with an identity certificate described by a retrieval method and an id.
    /// </summary>
    public class F5SSLConnection : VPNConnection
    {
        public VPNAuthenticationMode AuthenticationMode { get; set; }

        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod { get; set; }

        public int? IdentityCertificateId { get; set; }

        public System.Guid? IdentityScepGuid { get; set; }

        public IEnumerable<VPNHostAction> Actions { get; set; }

        /// <summary>
        /// True if the base uses the template, or if the identity pair matches it under the
        /// external SCEP method or the certificate template method.
        /// </summary>
        public override bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return base.UsesCertificateTemplate(certificateTemplateId) ||
                IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,CertificateRetrievalMethod.GetCertificateFromExternalSCEP, certificateTemplateId) ||
                IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId);
        }

        public override bool UsesCertificateFile(int certificateFileId)
        {
            return base.UsesCertificateFile(certificateFileId) ||
                   IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.CertificateFile, certificateFileId);
        }

        /// <summary>
        /// Clears both identity fields together when they refer to the given template id under a
        /// template-style method, so the method and id never disagree.
        /// </summary>
        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.GetCertificateFromExternalSCEP, certificateTemplateId) ||
                IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        /// <summary>
        /// Clears the identity pair only when it refers to this id under the CertificateFile
        /// method.
        /// </summary>
        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.CertificateFile, certificateFileId))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        /// <summary>
        /// The array lets the retrieval methods be read both by the base and by Any. The identity
        /// pair is cleared when its method is one of those given.
        /// </summary>
        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            CertificateRetrievalMethod[] certificateRetrievalMethods = retrievalMethods.ToArray();

            base.RemoveAllCertificateDependencies(certificateRetrievalMethods);
            if (certificateRetrievalMethods.Any(m => m == IdentityCertificateRetrievalMethod))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }
    }
}
