using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Unity;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using System.Linq;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    /// Contains methods for operations that relate to the CloudLink object.
    /// </summary>
    public class CloudLinkManager : ICloudLinkManager
    {
        /// <summary>
        /// The internal thumbprint is cached on first lookup and stamped onto every CloudLink this
        /// instance touches; the client thumbprint is looked up per link.
        /// </summary>
        private string _internalCertificateThumbprint;

        /// <summary>
        /// Gets or sets the CloudLink provider.
        /// </summary>
        /// <value>
        /// The CloudLink provider.
        /// </value>
        [Dependency]
        public ICloudLinkProvider CloudLinkProvider { get; set; }

        /// <summary>
        /// Gets or sets the cloud link heartbeat monitor.
        /// </summary>
        /// <value>
        /// The cloud link heartbeat monitor.
        /// </value>
        [Dependency]
        public ICloudLinkHeartbeatMonitor CloudLinkHeartbeatMonitor { get; set; }

        /// <summary>
        /// Gets or sets the X509 certificate manager.
        /// </summary>
        /// <value>
        /// The X509 certificate manager.
        /// </value>
        [Dependency]
        public IX509CertificateManager X509CertificateManager { get; set; }

        /// <summary>
        /// Gets or sets the log provider.
        /// </summary>
        /// <value>
        /// The log provider.
        /// </value>
        [Dependency]
        public ILogProvider LogProvider { get; set; }

        /// <summary>
        /// Gets all the CloudLink objects.
        /// </summary>
        /// <returns>An enumeration of all the CloudLink objects.</returns>
        public IEnumerable<CloudLink> GetAll()
        {
            // ToArray forces Update to run once per link now, so the IsActive and thumbprint
            // values are taken at call time rather than on each later enumeration.
            return CloudLinkProvider.GetAll().Select(Update).ToArray();
        }

        /// <summary>
        /// Gets a CloudLink object by its id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>The <see cref="CloudLink"/> object.</returns>
        public CloudLink GetById(int id)
        {
            return Update(CloudLinkProvider.GetById(id));
        }

        /// <summary>
        /// Creates a new CloudLink object.
        /// </summary>
        /// <returns>The <see cref="CloudLink"/> object.</returns>
        public CloudLink Create()
        {
            return UpdateCertificateThumbprints(new CloudLink());
        }

        /// <summary>
        /// Determines whether the specified cloud link name is unique.
        /// </summary>
        /// <param name="cloudLinkName">Name of the cloud link.</param>
        /// <param name="cloudLinkId">The cloud link id.</param>
        /// <returns>True if name is unique; otherwise, false.</returns>
        public bool IsNameUnique(string cloudLinkName, int cloudLinkId)
        {
            // The match ignores case and excludes the link's own id, so renaming a link to a
            // different casing of its own name still counts as unique.
            return !GetAll().Any(l => l.Name.Equals(cloudLinkName, StringComparison.OrdinalIgnoreCase) && l.Id != cloudLinkId);
        }

        /// <summary>
        /// Saves the specified CloudLink.
        /// </summary>
        /// <param name="tenantId">The tenant id.</param>
        /// <param name="cloudLink">The CloudLink.</param>
        /// <param name="userName">Name of the user.</param>
        /// <exception cref="System.ArgumentNullException">cloudLink</exception>
        public void Save(Guid tenantId, CloudLink cloudLink, string userName)
        {
            if (cloudLink == null)
            {
                throw new ArgumentNullException("cloudLink");
            }

            if (!IsNameUnique(cloudLink.Name, cloudLink.Id))
            {
                throw new ArgumentException("Cloud link with specified name exists");
            }

            // Thumbprints are stamped before Insert or Update so the stored record carries them.
            UpdateCertificateThumbprints(cloudLink);

            LogMessage logMessage = LogMessage.CloudLinkCreated;
            // Id 0 marks a new link; any other id is treated as an existing record to update.
            if (cloudLink.Id == 0)
            {
                CloudLinkProvider.Insert(cloudLink);
            }
            else
            {
                CloudLinkProvider.Update(cloudLink);
                logMessage = LogMessage.CloudLinkUpdated;
            }

            this.LogProvider.Insert(new LogProviderRecord(Entities.LogCategory.Admin, LogSeverity.Information, logMessage)
            {
                ExtraInfo = cloudLink.Name,
                ServerId = cloudLink.Id,
                UserName = userName
            });
            // Heartbeat registration runs on a pool thread, so Save returns before the link's
            // connectivity is known, and any failure there is swallowed.
            ThreadPool.QueueUserWorkItem(TryAddingToHeartbeatMonitor, cloudLink);
        }

        /// <summary>
        /// Tests the status of cloud link connection.
        /// </summary>
        /// <param name="tenantId">The tenant id.</param>
        /// <param name="cloudLink">The cloud link.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns>True if connection is successful; otherwise, false.</returns>
        /// <exception cref="System.ArgumentNullException">cloudLink</exception>
        public bool Test(Guid tenantId, CloudLink cloudLink, string userName)
        {
            if (cloudLink == null)
            {
                throw new ArgumentNullException("cloudLink");
            }

            // The prior monitoring state is captured so that a test never removes a link that was
            // already being monitored before the call.
            bool isCurrentlyMonitoring = CloudLinkHeartbeatMonitor.IsMonitoring(cloudLink.Id);
            bool isActive = false;
            try
            {
                CloudLinkHeartbeatMonitor.Add(cloudLink);
                isActive = CloudLinkHeartbeatMonitor.IsActive(cloudLink.Id);

                if (!isActive)
                {
                    this.LogProvider.Insert(new LogProviderRecord(Entities.LogCategory.SoftwareUpdates, LogSeverity.Error, LogMessage.CloudLinkConnectivityFailed)
                    {
                        ExtraInfo = cloudLink.Name,
                        ServerId = cloudLink.Id,
                        UserName = userName
                    });
                }

                return isActive;
            }
            finally
            {
                // A link added only for this test stays monitored if it came up active, and is
                // removed again if it did not or if Add threw.
                if (!isCurrentlyMonitoring && !isActive)
                {
                    CloudLinkHeartbeatMonitor.Remove(cloudLink.Id);
                }
            }
        }

        /// <summary>
        /// Downloads the cloud link agent installer.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <exception cref="System.InvalidOperationException">Unable to locate cloud link installer.</exception>
        public void DownloadCloudLinkAgentInstaller(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            string installerExecutableDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The installer is looked up beside the executing assembly; a missing file fails early
            // with a clear message instead of a FileNotFoundException.
            if (string.IsNullOrEmpty(installerExecutableDirectory) || !File.Exists(Path.Combine(installerExecutableDirectory, "CloudLinkAgentInstaller.exe")))
            {
                throw new InvalidOperationException("Unable to locate cloud link installer.");
            }

            using (FileStream installerStream = new FileStream(Path.Combine(installerExecutableDirectory, "CloudLinkAgentInstaller.exe"), FileMode.Open, FileAccess.Read))
            {
                installerStream.CopyTo(stream);
            }
        }

        /// <summary>
        /// Downloads the MobiControl root certificate.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <exception cref="System.ArgumentNullException">stream</exception>
        public void DownloadMobiControlRootCertificate(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            X509Certificate2 cert = SystemCertificateHelper.ToX509Certificate2(SystemCertificateHelper.ClientRootSystemCertificate, false);
            // X509ContentType.Cert exports the public certificate only, with no private key.
            byte[] bytes = cert.Export(X509ContentType.Cert);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Gets a value indicating whether the specified cloud link is active.
        /// </summary>
        /// <param name="cloudLinkId">The cloud link id.</param>
        /// <returns>True if cloud link is active; otherwise, false.</returns>
        public bool IsActive(int cloudLinkId)
        {
            return CloudLinkHeartbeatMonitor.IsActive(cloudLinkId);
        }

        /// <summary>
        /// Deletes the specified cloud link.
        /// </summary>
        /// <param name="tenantId">The tenant id.</param>
        /// <param name="cloudLinkId">The cloud link id.</param>
        /// <param name="cloudLinkName">Name of the cloud link.</param>
        /// <param name="userName">Name of the user.</param>
        public void Delete(Guid tenantId, int cloudLinkId, string cloudLinkName, string userName)
        {
            // Monitoring stops before the record is deleted, so the heartbeat monitor does not
            // keep tracking an id that no longer exists.
            CloudLinkHeartbeatMonitor.Remove(cloudLinkId);
            CloudLinkProvider.Delete(cloudLinkId);

            this.LogProvider.Insert(new LogProviderRecord(Entities.LogCategory.Admin, LogSeverity.Information, LogMessage.CloudLinkDeleted)
            {
                ExtraInfo = cloudLinkName,
                ServerId = cloudLinkId,
                UserName = userName
            });
        }

        private CloudLink Update(CloudLink cloudLink)
        {
            return UpdateStatus(UpdateCertificateThumbprints(cloudLink));
        }

        private CloudLink UpdateStatus(CloudLink cloudLink)
        {
            cloudLink.IsActive = CloudLinkHeartbeatMonitor.IsActive(cloudLink.Id);
            return cloudLink;
        }

        private CloudLink UpdateCertificateThumbprints(CloudLink cloudLink)
        {
            // CloudLinkCertificate is called twice; the first call only checks that a certificate
            // is present before its thumbprint is cached.
            if (String.IsNullOrEmpty(this._internalCertificateThumbprint) && SystemCertificateHelper.CloudLinkCertificate() != null)
            {
                this._internalCertificateThumbprint = SystemCertificateHelper.CloudLinkCertificate().Thumbprint;
            }

            cloudLink.InternalClientCertificateThumbprint = this._internalCertificateThumbprint;

            // The client thumbprint is fetched for each link from its own ClientCertificateFileId,
            // and is null for a link without one.
            cloudLink.ClientCertificateThumbprint = cloudLink.ClientCertificateFileId != null
                ? this.X509CertificateManager.GetFromDatabase(cloudLink.ClientCertificateFileId.Value).Thumbprint
                : null;
            return cloudLink;
        }

        /// <summary>
        /// Runs on a ThreadPool thread; the empty catch keeps an exception here from taking down
        /// the process.
        /// </summary>
        private void TryAddingToHeartbeatMonitor(object state)
        {
            try
            {
                CloudLink cloudLink = state as CloudLink;

                if (cloudLink != null)
                {
                    CloudLinkHeartbeatMonitor.Add(cloudLink);

                    // Links that are not active right after being added are dropped from
                    // monitoring again.
                    if (!CloudLinkHeartbeatMonitor.IsActive(cloudLink.Id))
                    {
                        CloudLinkHeartbeatMonitor.Remove(cloudLink.Id);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
