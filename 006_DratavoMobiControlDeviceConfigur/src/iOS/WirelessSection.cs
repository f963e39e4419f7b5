namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Dratavo.MobiControl.Exceptions;
    using System.Linq;
    using Dratavo.MobiControl.DeviceConfiguration.Converter;
    using Dratavo.MobiControl.Entities;
    using Model;
    using Dratavo.MobiControl.Entities.DeviceConfiguration;

    /// <summary>
    /// Wireless Section for OS/X &amp; iOS profiles
    /// </summary>
    public class WirelessSection : DeviceConfigurationSection, ICertificateClient, IMultipleAccountConfiguration, IUniquelyCharacterized, IConfigurationWithSensitiveData
    {
        /// <summary>
        /// Each connection can be split into its own section by Split, so a section may hold one
        /// connection or many; null means none and is accepted by every member except
        /// RecoverSensitiveData.
        /// </summary>
        public IEnumerable<WirelessConnection> Connections { get; set; }

        public string UniqueCharacteristic 
        {
            get
            {
                // The first connection's SSID identifies the whole section; an empty or null
                // Connections gives an empty string, so two sections without connections share the
                // same characteristic.
                if (Connections != null && Connections.ToArray().FirstOrDefault() != null)
                {
                    return Connections.ToArray().First().SSID;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public int NumberOfAccounts
        {
            get
            {
                if (Connections == null)
                {
                    return 0;
                }

                // Counts every entry, including null ones, so a section with one null connection
                // still reports one account.
                return Connections.ToArray().Length;
            }
        }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        public override bool IsNativeMdmPayload { get { return true; } }

        /// <summary>
        /// Produces one section per connection, copying container, enabled flag, update time and
        /// origin id; other base-class state is not carried over. A null Connections yields an
        /// empty array, not this section.
        /// </summary>
        public DeviceConfigurationSection[] Split()
        {
            if (Connections != null)
                return
                    Connections.Select(c => new WirelessSection
                    {
                        Connections = new[] { c },
                        ContainerId = ContainerId,
                        IsEnabled = IsEnabled,
                        LastUpdate = LastUpdate,
                        OriginLogicalId = OriginLogicalId
                    }).Cast<DeviceConfigurationSection>().ToArray();

            return new DeviceConfigurationSection[0];
        }

        public Type[] GetSubtypes()
        {
            return Connections != null ? Connections.Select(c => c.GetType()).ToArray() : new Type[0];
        }

        public bool ContainsSubtype(Type accountType)
        {
            return Connections != null && Connections.Any(c => c.GetType() == accountType);
        }

        /// <summary>
        /// Returns <value>True</value> if the wireless configuration section uses the certificate template with the given ID; otherwise <value>False</value>.
        /// </summary>
        /// <param name="certificateTemplateId">Certificate Template ID</param>
        /// <returns><value>True</value> if the wireless configuration section uses the certificate template with the given ID; otherwise <value>False</value>.</returns>
        public bool UsesCertificateTemplate(int certificateTemplateId)
        {
            // Both template-based retrieval methods count, so a template id matches whether or not
            // the CSR variant is used.
            return Connections != null && Connections.Any(c =>
                c.EnterpriseSettings != null &&
                (IsCertificateInfoEqual(c.EnterpriseSettings.IdentityCertificateRetrievalMethod, c.EnterpriseSettings.IdentityCertificateId, CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId)
                || IsCertificateInfoEqual(c.EnterpriseSettings.IdentityCertificateRetrievalMethod, c.EnterpriseSettings.IdentityCertificateId, CertificateRetrievalMethod.CertificateTemplateUsingCsr, certificateTemplateId)));
        }

        /// <summary>
        /// Returns <value>True</value> if the wireless configuration section uses the certificate file with the given ID; otherwise <value>False</value>.
        /// </summary>
        /// <param name="certificateFileId">Certificate File ID</param>
        /// <returns><value>True</value> if the wireless configuration section uses the certificate file with the given ID; otherwise <value>False</value>.</returns>
        public bool UsesCertificateFile(int certificateFileId)
        {
            // A certificate file can be linked twice: as the identity certificate retrieved from a
            // file, or as one of the trusted certificates.
            return Connections != null && (Connections.Any(c =>
                c.EnterpriseSettings != null &&
                IsCertificateInfoEqual(c.EnterpriseSettings.IdentityCertificateRetrievalMethod, c.EnterpriseSettings.IdentityCertificateId, CertificateRetrievalMethod.File, certificateFileId))
                || Connections.Any(c =>
                    c.EnterpriseSettings != null &&
                    c.EnterpriseSettings.TrustedCertificateIds != null &&
                    c.EnterpriseSettings.TrustedCertificateIds.Contains(certificateFileId)));
        }

        /// <summary>
        /// Removes the link which was used Remote Certificate Template Services identified by <paramref name="certificateTemplateId"/>.
        /// </summary>
        /// <param name="certificateTemplateId">Certificate Template which link needs to be removed from this profile section</param>
        public void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (Connections != null)
            {
                // Clearing both method and id together keeps the pair consistent;
                // IsCertificateInfoEqual needs both to have a value, so a half-cleared pair would
                // never match again.
                foreach (var connection in Connections.Where(c =>
                    c.EnterpriseSettings != null &&
                    (IsCertificateInfoEqual(c.EnterpriseSettings.IdentityCertificateRetrievalMethod, c.EnterpriseSettings.IdentityCertificateId, CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId)
                    || IsCertificateInfoEqual(c.EnterpriseSettings.IdentityCertificateRetrievalMethod, c.EnterpriseSettings.IdentityCertificateId, CertificateRetrievalMethod.CertificateTemplateUsingCsr, certificateTemplateId))))
                {
                    connection.EnterpriseSettings.IdentityCertificateRetrievalMethod = null;
                    connection.EnterpriseSettings.IdentityCertificateId = null;
                }
            }
        }

        /// <summary>
        /// Removes the links to the certificate file identified by <paramref name="certificateFileId"/>.
        /// </summary>
        /// <param name="certificateFileId">Certificate File which link needs to be removed from this profile section</param>
        public void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (Connections != null)
            {
                foreach (var connection in Connections.Where(c =>
                    c.EnterpriseSettings != null &&
                    IsCertificateInfoEqual(c.EnterpriseSettings.IdentityCertificateRetrievalMethod, c.EnterpriseSettings.IdentityCertificateId, CertificateRetrievalMethod.File, certificateFileId)))
                {
                    connection.EnterpriseSettings.IdentityCertificateRetrievalMethod = null;
                    connection.EnterpriseSettings.IdentityCertificateId = null;
                }

                foreach (var connection in Connections.Where(c =>
                    c.EnterpriseSettings != null &&
                    c.EnterpriseSettings.TrustedCertificateIds != null &&
                    c.EnterpriseSettings.TrustedCertificateIds.Contains(certificateFileId)))
                {
                    // Replaces the collection instead of editing it, since TrustedCertificateIds
                    // may be a read-only array. Remove drops only the first occurrence, so a
                    // duplicated id leaves one copy behind.
                    var trustedCertificateIds = connection.EnterpriseSettings.TrustedCertificateIds.ToList();
                    trustedCertificateIds.Remove(certificateFileId);
                    connection.EnterpriseSettings.TrustedCertificateIds = trustedCertificateIds;
                }
            }
        }

        /// <summary>
        /// Removes all links which were used during the usage of the given <paramref name="retrievalMethods"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="retrievalMethods"/> is <value>Null</value>.</exception>
        /// <param name="retrievalMethods">Type of certificate retrieval which links needs to be removed</param>
        public void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            if (retrievalMethods == null)
            {
                throw new ArgumentNullException("retrievalMethods");
            }

            if (Connections != null)
            {
                // A null IdentityCertificateRetrievalMethod never equals an enum value here, so
                // connections without an identity certificate are left untouched.
                foreach (var connection in Connections.Where(c => c.EnterpriseSettings != null && retrievalMethods.Any(m => m == c.EnterpriseSettings.IdentityCertificateRetrievalMethod)))
                {
                    connection.EnterpriseSettings.IdentityCertificateRetrievalMethod = null;
                    connection.EnterpriseSettings.IdentityCertificateId = null;
                }

                // The condition does not depend on the connection: whenever File is among the
                // methods, every connection with enterprise settings loses all trusted
                // certificates, not just file-based ones.
                foreach (var connection in Connections.Where(c => c.EnterpriseSettings != null && retrievalMethods.Any(m => m == CertificateRetrievalMethod.File)))
                {
                    connection.EnterpriseSettings.TrustedCertificateIds = new int[0];
                }
            }
        }

        public override IEnumerable<BusinessLogicException> Validate()
        {
            if (Connections == null)
            {
                yield return BusinessLogicException.MissingMandatoryParameter("Connections");
                // Stops here because the SSID check below would enumerate a null collection.
                yield break;
            }

            if (Connections.Any(o => string.IsNullOrEmpty(o.SSID)))
            {
                yield return BusinessLogicException.MissingMandatoryParameter("SSID");
            }
        }

        /// <summary>
        /// Determines whether the certificate info specified by <paramref name="existingMethod"/> and <paramref name="existingId"/> are equal with the info specified by
        /// <paramref name="requiredMethod"/> and <paramref name="requiredId"/>.
        /// </summary>
        /// <param name="existingMethod">The cert retrieval method that exists</param>
        /// <param name="existingId">The cer id that exists</param>
        /// <param name="requiredMethod">The cert retrieval method required for checking the validity</param>
        /// <param name="requiredId">The cert id required for checking validity</param>
        /// <returns><value>True</value> if the cert info that exists (in the existing method and id params) equals the one provided in the "required" params.
        ///     <value>False</value> otherwise.</returns>
        protected static bool IsCertificateInfoEqual(CertificateRetrievalMethod? existingMethod, int? existingId, CertificateRetrievalMethod requiredMethod, int requiredId)
        {
            // Both nullable parts must have a value; a method without an id, or an id without a
            // method, never matches.
            return existingMethod.HasValue && existingMethod.Value == requiredMethod && existingId.HasValue && existingId.Value == requiredId;
        }

        /// <summary>
        /// Runs lazily as an iterator, so nothing is recovered until the result is enumerated.
        /// Connections must not be null, and configurationSections must not be null either.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            var otherWirelessSections = configurationSections.OfType<WirelessSection>();
            // Finds the matching section by the first SSID only, so sections whose first
            // connections share an SSID are treated as the same section.
            var existingNewWirelessSection = otherWirelessSections.FirstOrDefault(s => s != null && s.UniqueCharacteristic == UniqueCharacteristic);

            foreach (var connection in Connections)
            {
                WirelessConnection existingNewWirelessConnection = null;
                if (existingNewWirelessSection != null)
                {
                    existingNewWirelessConnection = existingNewWirelessSection.Connections.FirstOrDefault(c => c != null && c.SSID == connection.SSID);
                }

                // When a field still holds the secure placeholder macro, the real secret must be
                // copied from the matching connection; without a match an error is reported for
                // that field and the placeholder stays.
                if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.PrivateSharedKey))
                {
                    if (existingNewWirelessConnection == null)
                    {
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("PrivateSharedKey", UniqueCharacteristic);
                    }
                    else
                    {
                        connection.PrivateSharedKey = existingNewWirelessConnection.PrivateSharedKey;
                    }
                }

                // The error names the whole EnterpriseSettings group, not the Password field,
                // although only the password is recovered.
                if (connection.EnterpriseSettings != null && !SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.EnterpriseSettings.Password))
                {
                    if (existingNewWirelessConnection == null || existingNewWirelessConnection.EnterpriseSettings == null)
                    {
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("EnterpriseSettings", UniqueCharacteristic);
                    }
                    else
                    {
                        connection.EnterpriseSettings.Password = existingNewWirelessConnection.EnterpriseSettings.Password;
                    }
                }

                if (connection.ProxyServer != null && !SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.ProxyServer.Password))
                {
                    if (existingNewWirelessConnection == null || existingNewWirelessConnection.ProxyServer == null)
                    {
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("ProxyServer", UniqueCharacteristic);
                    }
                    else
                    {
                        connection.ProxyServer.Password = existingNewWirelessConnection.ProxyServer.Password;
                    }
                }
            }
        }
    }
}
