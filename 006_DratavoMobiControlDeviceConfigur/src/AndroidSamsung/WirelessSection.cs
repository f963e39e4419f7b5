/*
 * Groups Samsung Android Wi-Fi connections into one configuration section and lets callers treat
 * each connection as a separate account. Split breaks the section into one-connection sections.
 * The certificate methods find and clear the identity certificate links held in each connection's
 * EnterpriseSettings. The first connection's SSID serves as the section's unique characteristic.
 * RecoverSensitiveData uses that SSID to find a matching earlier section, then pairs connections
 * by SSID to refill keys and passwords that arrive as secure macros.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;
using Dratavo.Utilities;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.DeviceConfiguration.Converter;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class WirelessSection : DeviceConfigurationSection, ICertificateClient, IMultipleAccountConfiguration, IUniquelyCharacterized, IConfigurationWithSensitiveData
    {
        /// <summary>
        /// The WirelessSection is simply a placeholder for all of Wirelesses in this package.
        /// </summary>
        public IEnumerable<WirelessConnection> Connections { get; set; }

         /// <summary>
         /// Counts connections by copying the sequence to an array; null counts as zero, and three
         /// connections give 3.
         /// </summary>
         public int NumberOfAccounts
        {
            get { return Connections == null ? 0 : Connections.ToArray().Length; }
        }

        /// <summary>
        /// Returns the first connection's SSID, or an empty string when Connections is null, empty
        /// or starts with a null entry; later connections never affect the result.
        /// </summary>
        public string UniqueCharacteristic
        {
            get
            {
                if (Connections != null && Connections.ToArray().FirstOrDefault() != null)
                {
                    return Connections.ToArray().First().SSID;
                }
                return string.Empty;
            }
        }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }

        /// <summary>
        /// Makes one section per connection, each holding a single connection and copying
        /// ContainerId, IsEnabled, LastUpdate and OriginLogicalId, so two connections yield two
        /// sections. The new sections hold the connection objects this enumeration returns, not
        /// copies of them. A null Connections yields an empty array.
        /// </summary>
        public DeviceConfigurationSection[] Split()
        {
            return Connections == null
                ? new DeviceConfigurationSection[0]
                : Connections.Select(c => new WirelessSection
                {
                    Connections = new[] { c },
                    ContainerId = ContainerId,
                    IsEnabled = IsEnabled,
                    LastUpdate = LastUpdate,
                    OriginLogicalId = OriginLogicalId
                }).Cast<DeviceConfigurationSection>().ToArray();
        }

        /// <summary>
        /// Lists the runtime type of each connection in order and keeps duplicates; a null
        /// Connections gives an empty array.
        /// </summary>
        public Type[] GetSubtypes()
        {
            return Connections == null ? new Type[0] : Connections.Select(c => c.GetType()).ToArray();
        }

        /// <summary>
        /// Compares exact runtime types, so a subclass of accountType does not count as a match.
        /// </summary>
        public bool ContainsSubtype(Type accountType)
        {
            return Connections != null && Connections.Any(c => c.GetType() == accountType);
        }

        /// <summary>
        /// Returns true when any connection's identity certificate comes from the template with
        /// this id; connections without EnterpriseSettings are skipped.
        /// </summary>
        public bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return Connections != null && Connections.Any(c => c.EnterpriseSettings != null 
                && IsCertificateInfoEqual(c.EnterpriseSettings.IdentityCertificateRetrievalMethod, c.EnterpriseSettings.IdentityCertificateId,
                    Entities.DeviceConfiguration.CertificateRetrievalMethod.Template, certificateTemplateId));
        }

        /// <summary>
        /// Performs the same check as UsesCertificateTemplate, but for a certificate file id.
        /// </summary>
        public bool UsesCertificateFile(int certificateFileId)
        {
            return Connections != null && Connections.Any(c => c.EnterpriseSettings != null
                && IsCertificateInfoEqual(c.EnterpriseSettings.IdentityCertificateRetrievalMethod, c.EnterpriseSettings.IdentityCertificateId,
                    Entities.DeviceConfiguration.CertificateRetrievalMethod.File, certificateFileId));
        }
        /// <summary>
        /// Clears both the retrieval method and the id, in place, on each connection that points at
        /// this template; other connections keep their settings.
        /// </summary>
        public void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (Connections != null)
            {
                foreach (var connection in Connections.Where(c => c.EnterpriseSettings != null && IsCertificateInfoEqual(c.EnterpriseSettings.IdentityCertificateRetrievalMethod,
                    c.EnterpriseSettings.IdentityCertificateId, Entities.DeviceConfiguration.CertificateRetrievalMethod.Template, certificateTemplateId)))
                {
                    connection.EnterpriseSettings.IdentityCertificateRetrievalMethod = null;  
                    connection.EnterpriseSettings.IdentityCertificateId = null; 
                }
            }
        }

        /// <summary>
        /// Does the same as RemoveCertificateTemplateDependency, but for a certificate file.
        /// </summary>
        public void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (Connections != null)
            {
                foreach (var connection in Connections.Where(c => c.EnterpriseSettings != null && IsCertificateInfoEqual(c.EnterpriseSettings.IdentityCertificateRetrievalMethod,
                c.EnterpriseSettings.IdentityCertificateId, Entities.DeviceConfiguration.CertificateRetrievalMethod.File, certificateFileId)))
                {
                    connection.EnterpriseSettings.IdentityCertificateRetrievalMethod = null;
                    connection.EnterpriseSettings.IdentityCertificateId = null;
                }
            }
        }

        /// <summary>
        /// Clears the certificate link of any connection whose retrieval method appears in
        /// retrievalMethods, whatever its id. A connection with no method set never matches.
        /// </summary>
        public void RemoveAllCertificateDependencies(IEnumerable<Entities.DeviceConfiguration.CertificateRetrievalMethod> retrievalMethods)
        {
            if (retrievalMethods == null)
            {
                throw new ArgumentNullException("retrievalMethods");
            }

            if (Connections != null)
            {
                foreach (var connection in Connections.Where(c => c.EnterpriseSettings != null && retrievalMethods.Any(m => m
                    == c.EnterpriseSettings.IdentityCertificateRetrievalMethod)))
                {
                    connection.EnterpriseSettings.IdentityCertificateRetrievalMethod = null;
                    connection.EnterpriseSettings.IdentityCertificateId = null;
                }
            }
        }

        /// <summary>
        /// Yields at most one error. When the list is null the error names Connections; otherwise
        /// one SSID error covers all blank SSIDs, so SSIDs "Home", "" and null give a single error.
        /// An empty list passes.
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

        /// <summary>
        /// Both stored values must be set and equal the required ones: (Template, 5) matches
        /// Template 5, while (File, 5) and (Template, null) do not.
        /// </summary>
        protected static bool IsCertificateInfoEqual(Entities.DeviceConfiguration.CertificateRetrievalMethod? existingMethod, int? existingId, 
            Entities.DeviceConfiguration.CertificateRetrievalMethod requiredMethod, int requiredId)
        {
            return existingMethod != null && existingMethod.Value == requiredMethod && existingId != null && existingId.Value == requiredId;
        }

        /// <summary>
        /// Runs as a lazy iterator, so values are copied only as the caller enumerates. The earlier
        /// section is chosen by matching first SSIDs, and each connection is then paired by its own
        /// SSID inside it. For example, with Corp and Guest here and an earlier section that starts
        /// with Corp and also holds Guest, both connections take their values from that section.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            var otherWifiSections = configurationSections.OfType<WirelessSection>();
            var otherSameName = otherWifiSections.FirstOrDefault(HasSameUniqueCharacteristic);
            
            foreach (WirelessConnection connection in Connections)
            {
                var connectionType = connection;
                var otherConnection = otherSameName != null 
                    ? otherSameName.Connections.FirstOrDefault(c=>c!=null && c.SSID ==connectionType.SSID)
                    : null;
                
                if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.PrivateSharedKey))
                {
                    if (otherConnection == null)
                    {
                        // The error is labelled with the first connection's SSID, whichever
                        // connection lacks the key.
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("PrivateSharedKey", UniqueCharacteristic);
                    }
                    else
                    {
                        connection.PrivateSharedKey = otherConnection.PrivateSharedKey;
                    }
                }

                // The enterprise password needs both a paired connection and that connection's
                // EnterpriseSettings. Without them an error is yielded, and continue moves on to
                // the next connection.
                if (connection.EnterpriseSettings != null && !SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.EnterpriseSettings.Password))
                {
                    if (otherConnection == null || otherConnection.EnterpriseSettings==null) 
                    {
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("EnterpriseSettings", UniqueCharacteristic);
                        continue;
                    }
                    connection.EnterpriseSettings.Password = otherConnection.EnterpriseSettings.Password;
                }
            }
            yield break;
        }

        /// <summary>
        /// Matches on the first SSID and returns false for null. Two sections with no usable first
        /// SSID both have an empty characteristic, so they match each other.
        /// </summary>
        private bool HasSameUniqueCharacteristic(WirelessSection s) { return s != null && s.UniqueCharacteristic == UniqueCharacteristic; }
      }
}
