/*
 * Abstract base for VPN connection settings: server, domain, user name format, account, password,
 * proxy and per-app options. It implements the certificate-client hooks with defaults that report
 * no certificate use and remove nothing, and Validate returns an empty list, so subclasses
 * override whatever applies to them. RecoverSensitiveData fills secret fields from the previously
 * stored connection whenever the secure macro check on them fails.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public abstract class VPNConnection : ICertificateClient
    {
        public string Name { get; set; }

        public string ServerAddress { get; set; }

        public string Domain { get; set; }

        public UserNameFormat UserNameFormat { get; set; }

        public string Account { get; set; }

        [Secure]
        public string Password { get; set; }


        public Dratavo.MobiControl.Entities.ProxyServerMode ProxyServerMode { get; set; }

        public string ProxyConfigurationAddress { get; set; }

        public ProxyServerConnection ProxyServer { get; set; }

        public PerAppSettings PerAppSettings { get; set; }

        public virtual bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return false;
        }

        public virtual bool UsesCertificateFile(int certificateFileId)
        {
            return false;
        }

        public virtual void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
        }

        public virtual void RemoveCertificateFileDependency(int certificateFileId)
        {
        }

        public virtual void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
        }

        public virtual ICollection<BusinessLogicException> Validate()
        {
            return new List<BusinessLogicException>();
        }

        /// <summary>
        /// True only when both nullable values are present and equal the required ones; for example
        /// a null existing id gives false even when the methods match.
        /// </summary>
        protected static bool IsCertificateInfoEqual(
            CertificateRetrievalMethod? existingMethod,
            int? existingId,
            CertificateRetrievalMethod requiredMethod,
            int requiredId)
        {
            return existingMethod.HasValue
                && existingMethod.Value == requiredMethod
                && existingId.HasValue
                && existingId.Value == requiredId;
        }

        /// <summary>
        /// Runs lazily as an iterator: nothing is checked or copied until the result is enumerated,
        /// and callers must enumerate it fully for both the Password and proxy steps to run.
        /// </summary>
        internal virtual IEnumerable<BusinessLogicException> RecoverSensitiveData(VPNConnection previousConnection)
        {
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
            {
                if (previousConnection == null)
                {
                    // With no previous connection to copy from, the field is reported as missing,
                    // identified by this connection's ServerAddress.
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password", ServerAddress);
                }
                else
                {
                    Password = previousConnection.Password;
                }
            }

            if (ProxyServer != null && !SecureMacroHelper.ValidateFieldIsNotExistingMacro(ProxyServer.Password))
            {
                // A proxy password can only be carried over when the previous connection also had
                // a proxy server.
                if (previousConnection == null
                    || previousConnection.ProxyServer == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("ProxyServer.Password", ServerAddress);
                }
                else
                {
                    ProxyServer.Password = previousConnection.ProxyServer.Password;
                }
            }
        }
    }
}
