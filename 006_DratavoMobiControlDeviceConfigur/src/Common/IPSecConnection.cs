/*
 * Defines the IPSec, IPSec hybrid RSA, IPSec Xauth PSK, IPSec Xauth RSA and Juniper SSL connection
 * models on top of VPNConnection. Each adds its protocol's fields and overrides some of the base
 * hooks that report or strip references to certificate templates and certificate files. An
 * identity or user certificate is a retrieval-method-plus-id pair compared through the base
 * IsCertificateInfoEqual, while a root certificate is a bare file id. Two classes restore [Secure]
 * fields from the previous saved connection, and the Juniper model adds name and server address
 * checks to the base validation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    /// <summary>
    /// IPSec connection whose identity certificate is a retrieval method plus id, with an optional
    /// shared secret restored from the previous connection.
    /// </summary>
    public class IPSecConnection : VPNConnection
    {
        #region == Properties

        public VPNAuthenticationMode AuthenticationMode { get; set; }

        public string GroupName { get; set; }

        [Secure]
        public string SharedSecret { get; set; }

        public bool? PromptForPassword { get; set; }

        /// <summary>
        /// Backing value for IdentityCertificateRetrievalMethod. It stays null until it is set or
        /// the getter infers a value.
        /// </summary>
        private CertificateRetrievalMethod? _identityCertificateRetrievalMethod;
        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod
        {
            // If no method is stored and IdentityCertificateId is above zero, the getter stores
            // RetrieveFromDevice and returns it. For example, a null method with id 5 yields
            // RetrieveFromDevice, while id null or 0 leaves null. Because the inferred value is
            // written to the field, clearing only the id later does not clear the method.
            get
            {
                if (!_identityCertificateRetrievalMethod.HasValue)
                {
                    if (IdentityCertificateId.GetValueOrDefault() > 0)
                    {
                        _identityCertificateRetrievalMethod = CertificateRetrievalMethod.RetrieveFromDevice;
                    }
                }

                return _identityCertificateRetrievalMethod;
            }
            set => _identityCertificateRetrievalMethod = value;
        }

        public int? IdentityCertificateId { get; set; }

        public Guid? IdentityScepGuid { get; set; }

        public bool? IncludeUserPIN { get; set; }

        public IEnumerable<VPNHostAction> Actions { get; set; }

        #endregion


        #region == Overridden Methods

        /// <summary>
        /// A template can be referenced through either DeployFromTemplate or DeployFromKeyServer,
        /// so both pairings are checked against the same template id, after the base check.
        /// </summary>
        public override bool UsesCertificateTemplate(int certificateTemplateId) =>
            base.UsesCertificateTemplate(certificateTemplateId) ||
            IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.DeployFromTemplate, certificateTemplateId) ||
            IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.DeployFromKeyServer, certificateTemplateId);

        public override bool UsesCertificateFile(int certificateFileId) =>
            base.UsesCertificateFile(certificateFileId) ||
            IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.RetrieveFromDevice, certificateFileId);

        /// <summary>
        /// Both the method and the id are cleared together. If the id were left above zero, the
        /// getter would infer RetrieveFromDevice again on the next read.
        /// </summary>
        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.DeployFromTemplate, certificateTemplateId) ||
                IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.DeployFromKeyServer, certificateTemplateId))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.RetrieveFromDevice, certificateFileId))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            // The sequence is materialized once because it is enumerated by the base call and
            // again by Any below.
            var retrievalArray = retrievalMethods.ToArray();

            base.RemoveAllCertificateDependencies(retrievalArray);

            // A null retrieval method never equals a listed enum value, so nothing is cleared when
            // no method is stored or inferred. Reading the property here can trigger the
            // RetrieveFromDevice inference when the id is above zero.
            if (retrievalArray.Any(m => m == IdentityCertificateRetrievalMethod))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        /// <summary>
        /// This is an iterator, so nothing runs and SharedSecret is not restored until the caller
        /// enumerates the result. Errors from the base come first.
        /// </summary>
        internal override IEnumerable<BusinessLogicException> RecoverSensitiveData(VPNConnection previousConnectionBase)
        {
            foreach (var error in base.RecoverSensitiveData(previousConnectionBase))
            {
                yield return error;
            }

            // Null when there is no previous connection or it is a different connection subtype.
            var previousIpSecConnection = previousConnectionBase as IPSecConnection;

            // When the helper returns false, SharedSecret is replaced by the previous connection's
            // value. Without a matching previous connection, one error naming the field and server
            // address is yielded instead.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(SharedSecret))
            {
                if (previousIpSecConnection == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("SharedSecret", ServerAddress);

                    // Stops enumeration after the error, so SharedSecret keeps its incoming value.
                    yield break;
                }

                SharedSecret = previousIpSecConnection.SharedSecret;
            }
        }

        #endregion
    }

    /// <summary>
    /// Hybrid RSA variant. Only the root certificate file id is tracked for dependencies; there is
    /// no template override here.
    /// </summary>
    public class IPSecHybridRsaConnection : VPNConnection
    {
        public VPNAuthenticationMode AuthenticationMode { get; set; }

        public bool SendAllTraffic { get; set; }

        public CertificateRetrievalMethod? UserCertificateRetrievalMethod { get; set; }
        public int? RootCertificateId { get; set; }

        #region == Overridden Methods

        /// <summary>
        /// True when the base reports the file or the root certificate id equals it. A null root id
        /// never matches.
        /// </summary>
        public override bool UsesCertificateFile(int certificateFileId) =>
            base.UsesCertificateFile(certificateFileId) ||
            (RootCertificateId.HasValue &&
            RootCertificateId.Value == certificateFileId);

        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (RootCertificateId.HasValue && RootCertificateId.Value == certificateFileId)
            {
                RootCertificateId = null;
            }
        }

        /// <summary>
        /// Clears the root id only when RetrieveFromDevice is among the given methods, since the
        /// root is always a file reference.
        /// </summary>
        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            var retrievalArray = retrievalMethods.ToArray();

            if (retrievalArray.Contains(CertificateRetrievalMethod.RetrieveFromDevice))
            {
                RootCertificateId = null;
            }
        }

        #endregion
    }

    /// <summary>
    /// Xauth PSK variant carrying two [Secure] fields, PSKey and SharedSecret, both restored from
    /// the previous connection.
    /// </summary>
    public class IPSecXauthPskConnection : VPNConnection
    {
        #region == Properties

        public VPNAuthenticationMode AuthenticationMode { get; set; }

        [Secure]
        public string SharedSecret { get; set; }

        public bool SendAllTraffic { get; set; }

        [Secure]
        public string PSKey { get; set; }

        public string IpSecIdentifier { get; set; }

        #endregion

        /// <summary>
        /// PSKey is handled before SharedSecret. With no matching previous connection, a failing
        /// PSKey yields its error and ends enumeration, so SharedSecret is never checked in that
        /// case. If PSKey passes, SharedSecret can still yield its own error.
        /// </summary>
        internal override IEnumerable<BusinessLogicException> RecoverSensitiveData(VPNConnection previousConnectionBase)
        {
            foreach (var error in base.RecoverSensitiveData(previousConnectionBase))
            {
                yield return error;
            }

            // Null unless the previous connection is also an Xauth PSK connection.
            var previousIpSecConnection = previousConnectionBase as IPSecXauthPskConnection;

            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(PSKey))
            {
                if (previousIpSecConnection == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("PSKey", ServerAddress);

                    yield break;
                }

                PSKey = previousIpSecConnection.PSKey;
            }

            // Same restore rule as for PSKey: when the helper returns false, the value is copied
            // from the previous connection.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(SharedSecret))
            {
                if (previousIpSecConnection == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("SharedSecret", ServerAddress);

                    yield break;
                }

                SharedSecret = previousIpSecConnection.SharedSecret;
            }
        }
    }

    /// <summary>
    /// Xauth RSA variant with a user certificate pair (method and id) plus a separate root
    /// certificate file id. The method here is a plain property with no inference.
    /// </summary>
    public class IPSecXauthRsaConnection : VPNConnection
    {
        #region == Properties

        public VPNAuthenticationMode AuthenticationMode { get; set; }

        public bool SendAllTraffic { get; set; }

        public int? UserCertificateId { get; set; }

        public CertificateRetrievalMethod? UserCertificateRetrievalMethod { get; set; }
        public int? RootCertificateId { get; set; }

        #endregion

        #region == Overridden Methods

        public override bool UsesCertificateTemplate(int certificateTemplateId) =>
            base.UsesCertificateTemplate(certificateTemplateId) ||
            IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId,
                CertificateRetrievalMethod.DeployFromTemplate, certificateTemplateId) ||
            IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId,
                CertificateRetrievalMethod.DeployFromKeyServer, certificateTemplateId);

        /// <summary>
        /// One file id can match either as the root certificate or as a user certificate retrieved
        /// from the device.
        /// </summary>
        public override bool UsesCertificateFile(int certificateFileId) =>
            base.UsesCertificateFile(certificateFileId) ||
            (RootCertificateId.HasValue && RootCertificateId.Value == certificateFileId) ||
            IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId,
                CertificateRetrievalMethod.RetrieveFromDevice, certificateFileId);

        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId, CertificateRetrievalMethod.DeployFromTemplate,
                    certificateTemplateId) ||
                IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId, CertificateRetrievalMethod.DeployFromKeyServer,
                    certificateTemplateId))
            {
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;
            }
        }

        /// <summary>
        /// The two checks are independent, so a file used both as user certificate and as root
        /// certificate is cleared from both.
        /// </summary>
        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId, CertificateRetrievalMethod.RetrieveFromDevice,
                certificateFileId))
            {
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;
            }

            if (RootCertificateId.HasValue && RootCertificateId.Value == certificateFileId)
            {
                RootCertificateId = null;
            }
        }

        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            var retrievalArray = retrievalMethods.ToArray();

            base.RemoveAllCertificateDependencies(retrievalArray);

            // A null UserCertificateRetrievalMethod never matches, so the user pair is only
            // cleared when an explicit method is listed.
            if (retrievalArray.Any(m => m == UserCertificateRetrievalMethod))
            {
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;
            }

            // The root id is a file reference, so it is cleared whenever RetrieveFromDevice is
            // listed, regardless of the user certificate.
            if (retrievalArray.Contains(CertificateRetrievalMethod.RetrieveFromDevice))
            {
                RootCertificateId = null;
            }
        }

        #endregion
    }

    /// <summary>
    /// Juniper SSL connection with realm and role, an identity certificate pair using the same
    /// inferred retrieval method as IPSecConnection, and extra validation.
    /// </summary>
    public class JuniperSSLConnection : VPNConnection
    {
        #region == Properties

        public string Realm { get; set; }

        public string Role { get; set; }

        public VPNAuthenticationMode AuthenticationMode { get; set; }
        /// <summary>
        /// Same inference as in IPSecConnection. An unset method with an id above zero reads as
        /// RetrieveFromDevice and is cached in this field.
        /// </summary>
        private CertificateRetrievalMethod? _identityCertificateRetrievalMethod;
        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod
        {
            get
            {
                if (!_identityCertificateRetrievalMethod.HasValue)
                {
                    if (IdentityCertificateId.GetValueOrDefault() > 0)
                    {
                        _identityCertificateRetrievalMethod = CertificateRetrievalMethod.RetrieveFromDevice;
                    }
                }

                return _identityCertificateRetrievalMethod;
            }
            set => _identityCertificateRetrievalMethod = value;
        }

        public int? IdentityCertificateId { get; set; }

        public Guid? IdentityScepGuid { get; set; }

        public IEnumerable<VPNHostAction> Actions { get; set; }

        #endregion

        #region == Overridden Methods

        public override bool UsesCertificateTemplate(int certificateTemplateId) =>
            base.UsesCertificateTemplate(certificateTemplateId) ||
            IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.DeployFromTemplate, certificateTemplateId) ||
            IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.DeployFromKeyServer, certificateTemplateId);

        public override bool UsesCertificateFile(int certificateFileId) =>
            base.UsesCertificateFile(certificateFileId) ||
            IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId,
                CertificateRetrievalMethod.RetrieveFromDevice, certificateFileId);

        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.DeployFromTemplate,
                    certificateTemplateId) ||
                IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.DeployFromKeyServer,
                    certificateTemplateId))
            {
                // Clears both values together so the getter cannot infer RetrieveFromDevice from a
                // remaining id.
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.RetrieveFromDevice,
                certificateFileId))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        /// <summary>
        /// The sequence is materialized once for the base call and the Any check. A null identity
        /// method never matches.
        /// </summary>
        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            var retrievalArray = retrievalMethods.ToArray();

            base.RemoveAllCertificateDependencies(retrievalArray);

            if (retrievalArray.Any(m => m == IdentityCertificateRetrievalMethod))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        /// <summary>
        /// Errors are appended to the collection returned by the base, so base errors come first
        /// and all found problems are returned together rather than stopping at the first.
        /// </summary>
        public override ICollection<BusinessLogicException> Validate()
        {
            var exceptionList = base.Validate();

            // Characters rejected in the connection name. A null or empty name is rejected by the
            // same check.
            var invalidVpnNameCharList = new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '`', ')', '(' };

            if (string.IsNullOrEmpty(Name) || Name.IndexOfAny(invalidVpnNameCharList) >= 0)
            {
                exceptionList.Add(DeviceConfigurationValidationException.InvalidNameForPulseSecureVpn(Name));
            }

            // An empty address gets the invalid-address error without any URI check.
            if (string.IsNullOrEmpty(ServerAddress))
            {
                exceptionList.Add(DeviceConfigurationValidationException.InvalidServerAddress(ServerAddress));
            }
            else
            {
                var serverUrl = ServerAddress.Contains("://")
                    ? ServerAddress
                    : string.Format(CultureInfo.InvariantCulture, "http://{0}", ServerAddress);

                // The address must parse as an absolute, well-formed URI. Characters such as
                // spaces make it fail.
                if (!Uri.IsWellFormedUriString(serverUrl, UriKind.Absolute))
                {
                    exceptionList.Add(DeviceConfigurationValidationException.InvalidServerAddress(ServerAddress));
                }
            }

            return exceptionList;
        }

        #endregion
    }
}
