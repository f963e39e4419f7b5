/*
 * Holds a set of Windows Phone VPN connections as one configuration section and passes
 * section-level queries on to those connections. Certificate checks and removals go to each
 * connection's virtual methods. In the base connection class these report no use and remove
 * nothing, so only subclasses that override them take part. Split turns the section into one
 * section per connection, each carrying the parent's container, enable flag, update time and
 * origin. Validate checks only the names of JunOS Pulse and Pulse Secure connections; other
 * connection types yield no errors. A null Connections gives empty, zero or false results
 * throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class WindowsVpnSection : DeviceConfigurationSection, IMultipleAccountConfiguration, IUniquelyCharacterized
    {
        /// <summary>
        /// Gets/sets the VPN connections.
        /// </summary>
        public IEnumerable<WindowsVpnConnection> Connections { get; set; }

        public string UniqueCharacteristic
        {
            get
            {
                // Unlike the Vpn2 section, this key is the first connection's Name. A null list,
                // an empty list or a null first element gives the empty string.
                return Connections != null && Connections.ToArray().FirstOrDefault() != null ? Connections.ToArray().First().Name : string.Empty;
            }
        }

        public int NumberOfAccounts
        {
            get { return Connections == null ? 0 : Connections.ToArray().Length; }
        }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }

        /// <summary>
        /// Splits this instance into a set of configuration sections.
        /// </summary>
        public DeviceConfigurationSection[] Split()
        {
            if (Connections != null)
            {
                // Example: a section with three connections yields three sections, each holding a
                // one-element array. The connection objects in those arrays are the same
                // references held by this section, not clones.
                return Connections.Select(c => new WindowsVpnSection { Connections = new[] { c }, ContainerId = ContainerId, IsEnabled = IsEnabled, LastUpdate = LastUpdate, OriginLogicalId = OriginLogicalId }).Cast<DeviceConfigurationSection>().ToArray();
            }
            return new DeviceConfigurationSection[0];
        }

        public Type[] GetSubtypes()
        {
            if (Connections != null)
            {
                return Connections.Select(c => c.GetType()).ToArray();
            }
            return new Type[0];
        }

        public bool ContainsSubtype(Type accountType)
        {
            // Exact runtime type match, so a subclass instance does not count as its base type.
            return Connections != null && Connections.Any(c => c.GetType() == accountType);
        }

        public bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return Connections != null && Connections.Any(c => c.UsesCertificateTemplate(certificateTemplateId));
        }

        public bool UsesCertificateFile(int certificateFileId)
        {
            return Connections != null && Connections.Any(c => c.UsesCertificateFile(certificateFileId));
        }

        public void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (Connections != null)
            {
                // Only connections that report using the template are asked to remove it. Where is
                // lazy, so the check runs for each connection as the loop reaches it.
                var connectionsUsesCertTemplate = Connections.Where(connection => connection.UsesCertificateTemplate(certificateTemplateId));
                foreach (WindowsVpnConnection connection in connectionsUsesCertTemplate)
                {
                    connection.RemoveCertificateTemplateDependency(certificateTemplateId);
                }
            }
        }

        public void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (Connections != null)
            {
                var connectionsUsesCertFile = Connections.Where(connection => connection.UsesCertificateFile(certificateFileId));
                foreach (WindowsVpnConnection connection in connectionsUsesCertFile)
                {
                    connection.RemoveCertificateFileDependency(certificateFileId);
                }
            }
        }

        /// <summary>
        /// Removes all certificates.
        /// </summary>
        public void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            if (Connections != null)
            {
                // The retrieval methods are materialised once, so every connection receives the
                // same array instead of re-enumerating the caller's sequence. A null
                // retrievalMethods throws here, but only when Connections is non-null.
                var methods = retrievalMethods.ToArray();
                foreach (WindowsVpnConnection connection in Connections)
                {
                    connection.RemoveAllCertificateDependencies(methods);
                }
            }
        }

        /// <summary>
        /// This is an iterator, so no check runs until the caller enumerates the result. A null
        /// Connections yields no errors.
        /// </summary>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            // Characters rejected in Pulse connection names, including the space and both
            // parentheses; any one of them anywhere in the name fails it.
            char[] configuredInvalidCharacters = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '`', ')', '(', ' ' };

            if (Connections != null)
            {
                foreach (var connection in Connections)
                {
                    WindowsPhoneJunosPulseConnection junosPulseConn = connection as WindowsPhoneJunosPulseConnection;

                    // Example: a JunOS Pulse connection named "Corp VPN" fails because of the
                    // space, as does a null or empty name, while "CorpVPN" passes. The error
                    // carries the offending name.
                    if (junosPulseConn != null && (string.IsNullOrEmpty(junosPulseConn.Name) || junosPulseConn.Name.IndexOfAny(configuredInvalidCharacters) > -1))
                    {
                        yield return DeviceConfigurationValidationException.InvalidNameForJunOsPulseVpn(junosPulseConn.Name);
                    }

                    // Both checks run for every connection, but the two Pulse types are siblings
                    // under the third-party base class, so at most one can match a given
                    // connection.
                    WindowsPhonePulseSecureConnection pulseSecureConn = connection as WindowsPhonePulseSecureConnection;

                    if (pulseSecureConn != null && (string.IsNullOrEmpty(pulseSecureConn.Name) || pulseSecureConn.Name.IndexOfAny(configuredInvalidCharacters) > -1))
                    {
                        yield return DeviceConfigurationValidationException.InvalidNameForPulseSecureVpn(pulseSecureConn.Name);
                    }
                }
            }

        }
    }
}
