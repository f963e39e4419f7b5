/*
 * Holds a list of certificate connections for a Windows Phone section and derives identity, naming
 * and count values from them. The first connection alone decides UniqueCharacteristic and
 * UserSpecifiedName. Split turns a section into one section per connection, each copying the
 * container, enabled state, update time and origin. The Uses and Remove methods look up or clear
 * certificate ids by retrieval method, where an id of 0 stands for no certificate and is never
 * matched.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.DeviceConfiguration;

    /// <summary>
    /// Represents Certificate configuration section.
    /// </summary>
    public class CertificateSection : DeviceConfigurationSection, ICertificateClient, IMultipleAccountConfiguration, IUniquelyCharacterized, IHaveUserSpecifiedName
    {
        #region Public Properties

        public IEnumerable<CertificateConnection> Connections { get; set; }

        public string UniqueCharacteristic
        {
            get
            {
                // An empty sequence and a null first element both take the empty-string path. The
                // label depends on the first connection's retrieval method: a CertificateFile with
                // id 12 gives "Certificate: 12", and any other method gives "Template: 12". The
                // invariant culture keeps the number free of locale formatting.
                if (this.Connections != null && this.Connections.ToArray().FirstOrDefault() != null)
                {
                    if (this.Connections.ToArray().First().CertType != CertificateRetrievalMethod.CertificateFile)
                        return string.Format(CultureInfo.InvariantCulture, "{0}: {1}", "Template", this.Connections.ToArray().First().CertificateId);

                    return string.Format(CultureInfo.InvariantCulture, "{0}: {1}", "Certificate", this.Connections.ToArray().First().CertificateId);
                }

                return string.Empty;
            }
        }

        public string UserSpecifiedName
        {
            // Returns the first connection's CertName, or an empty string when there are no
            // connections or the first one is null.
            get { return (this.Connections != null && this.Connections.ToArray().FirstOrDefault() != null ? this.Connections.ToArray().First().CertName : string.Empty); }
        }

        /// <summary>
        /// Zero when Connections is null.
        /// </summary>
        public int NumberOfAccounts => this.Connections?.ToArray().Length ?? 0;

        #endregion

        #region Public Methods

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }

        public DeviceConfigurationSection[] Split()
        {
            // Each new section holds the same CertificateConnection instance, so changing a
            // connection through a split section also changes it in the original. When Connections
            // is null, the result is null rather than an empty array.
            return this.Connections?.Select(c => new CertificateSection
            {
                Connections = new[]
                {
                    c
                },
                ContainerId = this.ContainerId,
                IsEnabled = this.IsEnabled,
                LastUpdate = this.LastUpdate,
                OriginLogicalId = this.OriginLogicalId
            }).Cast<DeviceConfigurationSection>().ToArray();
        }

        public Type[] GetSubtypes()
        {
            // Returns one entry per connection, duplicates included, in enumeration order.
            return this.Connections != null
                ? this.Connections.Select(c => c.GetType()).ToArray()
                : new Type[] { };
        }

        public bool ContainsSubtype(Type accountType)
        {
            return this.Connections != null && this.Connections.Any(c => c.GetType() == accountType);
        }

        public bool UsesCertificateFile(int certificateFileId)
        {
            // Both the id and the CertificateFile method must match, so a SCEP template with the
            // same id is not counted, and passing 0 always returns false.
            return this.Connections != null && Connections.Any(c => c.CertificateId != 0
                && c.CertificateId == certificateFileId && c.CertType == CertificateRetrievalMethod.CertificateFile);
        }

        public bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return this.Connections != null && Connections.Any(c => c.CertificateId != 0
                && c.CertificateId == certificateTemplateId && c.CertType == CertificateRetrievalMethod.ScepTemplate);
        }

        public void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (this.Connections != null)
            {
                // Clears matching ids in place on the existing connection objects. Connections
                // with other methods or ids keep their values.
                foreach (var c in this.Connections.Where(c => c.CertificateId != 0
                    && c.CertificateId == certificateFileId && c.CertType == CertificateRetrievalMethod.CertificateFile))
                    c.CertificateId = 0;
            }
        }

        public void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (this.Connections != null)
            {
                foreach (var c in this.Connections.Where(c => c.CertificateId != 0
                    && c.CertificateId == certificateTemplateId && c.CertType == CertificateRetrievalMethod.ScepTemplate))
                    c.CertificateId = 0;
            }
        }

        public void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            // A null argument throws before any change, and an empty one leaves every connection
            // unchanged.
            if (retrievalMethods == null)
                throw new ArgumentNullException(nameof(retrievalMethods));

            if (Connections != null)
            {
                foreach (var c in this.Connections)
                {
                    var methods = retrievalMethods.ToArray();
                    // Only CertificateFile and ScepTemplate entries in retrievalMethods take
                    // effect. A connection whose CertType matches one of them has its id reset to
                    // 0, whatever the id was.
                    if (methods.Any(m => m == CertificateRetrievalMethod.CertificateFile)
                        && (c.CertType == CertificateRetrievalMethod.CertificateFile))
                        c.CertificateId = 0;
                    if (methods.ToArray().Any(m => m == CertificateRetrievalMethod.ScepTemplate)
                        && (c.CertType == CertificateRetrievalMethod.ScepTemplate))
                        c.CertificateId = 0;
                }
            }
        }

        #endregion
    }
}
