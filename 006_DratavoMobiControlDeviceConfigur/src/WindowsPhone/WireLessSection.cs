/*
 * Holds Windows Phone wireless connections as one configuration section and answers what other
 * code asks about them: how many there are, which connection types appear, which certificate
 * template or file they use, and which key identifies the section. That key is the first
 * connection's SSID. RecoverSensitiveData uses it to find the matching stored section, then copies
 * keys and passwords from stored connections with the same SSID. Split turns the section into one
 * section per connection. Every certificate method goes through IsCertificateInfoEqual, so a
 * connection matches only when both retrieval method and id agree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    /// <summary>
    /// Connections is the only state declared here, and most members check it for null before use.
    /// </summary>
    public class WirelessSection : DeviceConfigurationSection, ICertificateClient, IMultipleAccountConfiguration, IUniquelyCharacterized, IConfigurationWithSensitiveData
    {
        #region Implementation of IMultipleAccountConfiguration

        /// <summary>
        /// Counts by copying the sequence to an array, so a lazily built sequence is enumerated on
        /// every read; null gives 0.
        /// </summary>
        public int NumberOfAccounts
        {
            get
            {
                return Connections == null ? 0 : Connections.ToArray().Length;
            }
        }

        #endregion

        #region IConfigurationWithSensitiveData
        /// <summary>
        /// An iterator, so nothing is copied until the caller enumerates the result, and it must be
        /// enumerated to the end for every connection to be processed. Suppose a connection's
        /// PrivateSharedKey or enterprise Password fails
        /// SecureMacroHelper.ValidateFieldIsNotExistingMacro. The value is then copied from the
        /// stored connection with the same SSID. If there is no such connection, an error naming
        /// the field is yielded and processing goes on.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            var wirelessSectionsFromExistingConfig = configurationSections.OfType<WirelessSection>();
            // Matches on the first connection's SSID. A stored section starting with "Office"
            // matches only if this section also starts with "Office", and only the first match is
            // used.
            var existingConfiguration = wirelessSectionsFromExistingConfig.FirstOrDefault(s => s != null && s.UniqueCharacteristic == UniqueCharacteristic);
            foreach (var connection in Connections)
            {
                WirelessConnection existingConnection = null;
                if (existingConfiguration != null)
                {
                    // Within the matched section the stored connection is chosen by SSID alone,
                    // and the first one with that SSID wins.
                    existingConnection = existingConfiguration.Connections.FirstOrDefault(c => c != null && c.SSID == connection.SSID);
                }

                if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.PrivateSharedKey))
                {
                    if (existingConnection == null)
                    {
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("PrivateSharedKey", UniqueCharacteristic);
                    }
                    else
                    {
                        connection.PrivateSharedKey = existingConnection.PrivateSharedKey;
                    }
                }

                if (connection.EnterpriseSettings != null
                    && !SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.EnterpriseSettings.Password))
                {
                    // Stored enterprise settings are needed as well, because the password is read
                    // from them.
                    if (existingConnection == null || existingConnection.EnterpriseSettings == null)
                    {
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("EnterpriseSettings", UniqueCharacteristic);
                    }
                    else
                    {
                        connection.EnterpriseSettings.Password = existingConnection.EnterpriseSettings.Password;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Gives one section per connection, so three connections become three sections with one
        /// connection each. The connection objects themselves go into the new sections. Only
        /// ContainerId, IsEnabled, LastUpdate and OriginLogicalId are carried over. A null
        /// Connections gives an empty array.
        /// </summary>
        public DeviceConfigurationSection[] Split()
        {
            if (Connections != null)
            {
                return Connections.Select(c => new WirelessSection
                    {
                        Connections = new[]
                            {
                                    c
                            },
                        ContainerId = ContainerId,
                        IsEnabled = IsEnabled,
                        LastUpdate = LastUpdate,
                        OriginLogicalId = OriginLogicalId
                    }).Cast<DeviceConfigurationSection>().ToArray();
            }
            return new DeviceConfigurationSection[0];
        }

        public Type[] GetSubtypes()
        {
            // Lists each connection's runtime type in order, with repeats, so two connections of
            // one type give that type twice.
            return Connections == null ? new Type[0] : Connections.Select(c => c.GetType()).ToArray();
        }

        public bool ContainsSubtype(Type accountType)
        {
            // The type must match exactly, so a subclass of accountType does not count.
            return Connections != null && Connections.Any(c => c.GetType() == accountType);
        }

        /// <summary>
        /// With connections "Office" and "Lab" this gives "Office". It is empty when Connections is
        /// null or empty, or when its first element is null.
        /// </summary>
        public string UniqueCharacteristic
        {
            get
            {
                if (Connections != null && Connections.ToArray().FirstOrDefault() != null)
                {
                    return Connections.ToArray().First().SSID;
                }

                return String.Empty;
            }
        }

        public IEnumerable<WirelessConnection> Connections { get; set; }

        public override DeviceFamily DeviceFamily => DeviceFamily.WindowsPhone;
        #region VALIDATION

        /// <summary>
        /// A null Connections yields only the missing-Connections error. Any number of connections
        /// with null or empty SSIDs yield a single SSID error. An empty Connections passes.
        /// </summary>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            if (Connections == null)
            {
                yield return BusinessLogicException.MissingMandatoryParameter("Connections");
            }
            else
            {
                if (Connections.Any(o => String.IsNullOrEmpty(o.SSID)))
                {
                    yield return BusinessLogicException.MissingMandatoryParameter("SSID");
                }
            }
        }
        #endregion

        #region Implementation of ICertificateClient

        public bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return Connections != null && Connections.Any(
                c => c.EnterpriseSettings != null &&
                    IsCertificateInfoEqual(
                        c.EnterpriseSettings.IdentityCertificateRetrievalMethod,
                        c.EnterpriseSettings.IdentityCertificateId,
                        CertificateRetrievalMethod.FromTemplate,
                        certificateTemplateId)
            );
        }

        /// <summary>
        /// Same test as UsesCertificateTemplate, but for FromFile and a certificate file id.
        /// </summary>
        public bool UsesCertificateFile(int certificateFileId)
        {
            return Connections != null && Connections.Any(
                c => c.EnterpriseSettings != null &&
                     IsCertificateInfoEqual(
                         c.EnterpriseSettings.IdentityCertificateRetrievalMethod,
                         c.EnterpriseSettings.IdentityCertificateId,
                         CertificateRetrievalMethod.FromFile,
                         certificateFileId)
            );
        }

        /// <summary>
        /// Clears both the method and the id on each matching connection, so
        /// UsesCertificateTemplate is then false for that id. Connections that use other
        /// certificates are left unchanged.
        /// </summary>
        public void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (Connections != null)
            {
                foreach (var connection in Connections.Where(
                    c => c.EnterpriseSettings != null &&
                         IsCertificateInfoEqual(
                             c.EnterpriseSettings.IdentityCertificateRetrievalMethod,
                             c.EnterpriseSettings.IdentityCertificateId,
                             CertificateRetrievalMethod.FromTemplate,
                             certificateTemplateId)
                    ))
                {
                    connection.EnterpriseSettings.IdentityCertificateRetrievalMethod = null;
                    connection.EnterpriseSettings.IdentityCertificateId = null;
                }
            }
        }

        public void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (Connections != null)
            {
                foreach (var connection in Connections.Where(
                    c => c.EnterpriseSettings != null &&
                         IsCertificateInfoEqual(
                             c.EnterpriseSettings.IdentityCertificateRetrievalMethod,
                             c.EnterpriseSettings.IdentityCertificateId,
                             CertificateRetrievalMethod.FromFile,
                             certificateFileId)
                    ))
                {
                    connection.EnterpriseSettings.IdentityCertificateRetrievalMethod = null;
                    connection.EnterpriseSettings.IdentityCertificateId = null;
                }
            }
        }

        /// <summary>
        /// Throws on null retrievalMethods even when Connections is null. Clears a connection whose
        /// method is in the list, whatever its id. A connection with no method never matches, and
        /// an empty list clears nothing.
        /// </summary>
        public void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            if (retrievalMethods == null)
            {
                throw new ArgumentNullException(nameof(retrievalMethods));
            }
            if (Connections != null)
            {
                foreach (var connection in Connections.Where(
                    c => c.EnterpriseSettings != null &&
                         retrievalMethods.Any(m => m == c.EnterpriseSettings.IdentityCertificateRetrievalMethod)
                    ))
                {
                    connection.EnterpriseSettings.IdentityCertificateRetrievalMethod = null;
                    connection.EnterpriseSettings.IdentityCertificateId = null;
                }
            }
        }

        /// <summary>
        /// FromTemplate with id 7, checked against FromTemplate 7, gives true. FromFile 7, or
        /// FromTemplate with a null id, gives false.
        /// </summary>
        protected static bool IsCertificateInfoEqual(
            CertificateRetrievalMethod? existingMethod,
            int? existingId,
            CertificateRetrievalMethod requiredMethod,
            int requiredId)
        {
            return existingMethod.HasValue && existingMethod.Value == requiredMethod &&
                   existingId.HasValue && existingId.Value == requiredId;
        }

        #endregion

    }
}
