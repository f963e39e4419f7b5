/*
 * Issues, stores, renews, revokes and checks X.509 identity certificates for devices and their
 * users, and hands the work with the certification authority to a manager built for each
 * authority. Each issuance path loads the template, the device and an identity certificate request
 * record, and reuses a stored certificate when it is still acceptable. Otherwise the thread claims
 * the request by moving it to InProgress, so one thread contacts the CA while the others poll for
 * its result. Issued certificates are saved through the file manager, recorded as certificate info
 * rows, optionally published to LDAP, and returned as PFX bytes protected by a password. Renewal
 * and revocation update those rows and flag the affected device configuration sections for
 * redelivery. MaintainCertificates runs both checks over the installed certificates.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Unity;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using AndroidModel = Dratavo.MobiControl.DeviceConfiguration.Model.Android;
using AndroidSamsungModel = Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung;
using IosModel = Dratavo.MobiControl.DeviceConfiguration.Model.iOS;
using WindowsCeModel = Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Core.Extensions;
using Dratavo.MobiControl.Entities.BusinessLogic;
using Dratavo.MobiControl.Entities.CertificateManagement;
using Dratavo.MobiControl.Entities.DirectoryServices;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.Utilities.Extensions;
using CertificateInfo=Dratavo.MobiControl.Entities.CertificateInfo;

#endregion

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    /// See interface doc.
    /// Platform independent, as coding SCEP is not platform specific.
    /// </summary>
    public class CertificateManager : ICertificateManager
    {
        #region Constants

        /// <summary>
        /// Password applied when exporting issued certificates as PFX and when loading stored PFX
        /// content back into X509Certificate2. Both sides must use the same value, or stored
        /// certificates cannot be reopened.
        /// </summary>
        private const string CertificatePassword = "DRATAVO";
        /// <summary>
        /// Together with WaitPeriodInSeconds, this bounds how long a thread waits for a concurrent
        /// request: 3 polls of 10 seconds each, so about 30 seconds before it gives up with an
        /// exception.
        /// </summary>
        private const int RetryCount = 3;
        private const int WaitPeriodInSeconds = 10;

        #endregion

        #region Properties

        /// <summary>
        /// Unity fills in these collaborators by property injection after construction. None of
        /// them is set inside a constructor, and each method assumes the container has set the ones
        /// it uses.
        /// </summary>
        [Dependency]
        public IDeviceProvider DeviceProvider { get; set; }

        [Dependency]
        public ICertificateTemplateProvider CertificateTemplateProvider { get; set; }

        [Dependency]
        public ICertificationAuthorityProvider CertificationAuthorityProvider { get; set; }

        [Dependency]
        public ICertificateInfoProvider CertificateInfoProvider { get; set; }

        [Dependency]
        public IDeviceReferenceResolver DeviceReferenceResolver { get; set; }

        [Dependency]
        public IFileManager FileManager { get; set; }

        [Dependency]
        public IDeviceConfigurationProvider DeviceConfigurationProvider { get; set; }

        [Dependency]
        public IDeviceConfigurationStatusProvider DeviceConfigurationStatusProvider { get; set; }

        [Dependency]
        public IIdentityCertificateRequestProvider IdentityCertificateRequestProvider { get; set; }

        [Dependency]
        public IDeviceCertificateProvider DeviceCertificateProvider { get; set; }

        [Dependency]
        public ILogicalTreeProvider LogicalTreeProvider { get; set; }

        [Dependency]
        public ILogProvider LogProvider { get; set; }
        
        [Dependency]
        public IEkuEntriesProvider EkuProvider { get; set; }

        [Dependency]
        public ICertificateTemplateEkuEntriesProvider CertificateTemplateEkuEntriesProvider { get; set; }

        [Dependency]
        public IDirectoryService DirectoryService { get; set; }

        [Dependency]
        public IProgramTrace ProgramTrace { get; set; }
        /// <summary>
        /// Builds the manager for a specific CA from a certification authority plus the named
        /// certificates that CreateManager assembles.
        /// </summary>
        [Dependency]
        public ICertificationAuthorityManagerFactory ManagerFactory { get; set; }
        #endregion

        #region Interface Implementation

        /// <summary>
        /// See interface doc.
        /// </summary>
        public bool TestConnection(CertificationAuthority certificationAuthority)
        {
            // Checked before CreateManager, which dereferences the authority to read its type.
            if (certificationAuthority == null) { throw new ArgumentNullException("certificationAuthority"); }

            var manager = CreateManager(certificationAuthority);

            // The result comes entirely from the connection test of the manager for this
            // authority.
            return manager.TestConnection();
        }

        /// <summary>
        /// See interface doc.
        /// </summary>
        public bool IsCertificateRevoked(int certificateId)
        {

            var certificateInfo = CertificateInfoProvider.GetById(certificateId);

            // Revocation can only be checked on stored certificate content. Unknown ids and
            // records without a file id therefore throw instead of returning false.
            if (certificateInfo == null || certificateInfo.FileId == null) { throw new InvalidOperationException("Invalid attempt to check certificate revocation status. Certificate content must be stored in the database."); }

            // Short circuit if certificate has already been marked as revoked to avoid unnecessary CA communications.
            if (certificateInfo.IsRevoked) { return true; }

            // Load the certificate info & check if the certificate has been revoked.
            var certificate = new X509Certificate2(GetStoredCertificate(certificateInfo.FileId.Value), CertificatePassword);

            // Delegates to the overload below. The result is written onto the loaded record and
            // also becomes the return value.
            certificateInfo.IsRevoked = IsCertificateRevoked(certificate);

            // Mark the certificate as revoked in the database is required.
            if (certificateInfo.IsRevoked)
            {
                // Only a positive result is persisted. Records that were already revoked returned
                // early, so this call happens only for newly detected revocations.
                CertificateInfoProvider.MarkAsRevoked(certificateInfo.Id);
            }

            return certificateInfo.IsRevoked;
        }

        /// <summary>
        /// Verify if the specified certificate has been revoked.
        /// If the certificate provides OCSP urls, its status is requested via OCSP.
        /// Otherwise the certificate chain is built online, and when the chain reports no status the certificate revocation list is checked.
        /// </summary>
        public bool IsCertificateRevoked(X509Certificate2 certificate)
        {
            // OCSP takes precedence. When the certificate carries OCSP URLs, the responder's
            // status alone decides the answer, and neither the chain nor the CRL is consulted.
            if (OcspClient.CheckCertificateOcspUrls(certificate))
            {
                return OcspClient.CheckRevocationStatus(certificate) == CertificateRevocationStatus.Revoked;
            }
            // Checks revocation online for the end certificate only, with a 30 second download
            // timeout. Unknown roots are allowed, so a private CA that is not trusted locally does
            // not by itself produce a failing status.
            X509Chain chain = new X509Chain()
            {
                ChainPolicy =
                {
                    RevocationFlag = X509RevocationFlag.EndCertificateOnly,
                    RevocationMode = X509RevocationMode.Online,
                    UrlRetrievalTimeout = new TimeSpan(0, 0, 30),
                    VerificationFlags = 
                        X509VerificationFlags.AllowUnknownCertificateAuthority |
                        X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown
                    // we ignore "Certificate Authority Revocation is Unknown" flag as we will download revocation lists directrly from the CA, not via browser
                    // we also set verification flags this way to ignore the following problematic flags "Cert Chain Root Not Trusted" which is not relevant for this process
                }
            };
            // The boolean result of Build is ignored; only ChainStatus is inspected afterwards.
            chain.Build(certificate);
            // We are only checking the last certificate in the chain.
            if (chain.ChainStatus.Length > 0)
            {
               // Returns true only when the first status entry is Revoked. Any other first entry
               // returns false without consulting the CRL.
               return chain.ChainStatus[0].Status == X509ChainStatusFlags.Revoked;
            }
            // No status from certificate chain, check manually from CRL
            try
            {
                // Reached only when the chain reported no status at all.
                bool isRevoked = CrlStatusChecker.IsRevoked(certificate);
                return isRevoked;
            }
            catch
            {
                // can't read CRL, consider it as valid
            }
            // Any exception from the CRL check falls through to here, so an unreadable CRL counts
            // as not revoked.
            return false;
        }

        /// <summary>
        /// See interface doc.
        /// </summary>
        public int GetCertificateCount(string deviceId, int templateId)
        {
            var certificateTemplate = CertificateTemplateProvider.GetById(templateId);
            // Only the device user is loaded, because the request lookup needs just the UPN.
            var device = DeviceProvider.GetById(deviceId, GetDeviceOptions.DeviceUser);

            // Looks up the request record keyed by template, device and user without inserting
            // anything. A request that has never been saved comes back with Id 0.
            var myRequestStatus = GetIdentityCertificateRequest(deviceId, templateId, device, certificateTemplate);

            // Zero covers both a missing device or template (null request) and a request that was
            // never stored (Id 0), so no count query is made for either.
            return myRequestStatus == null || myRequestStatus.Id <= 0 ? 0 : CertificateInfoProvider.GetCertificateCountByRequestId(myRequestStatus.Id);
        }

        /// <summary>
        /// See interface doc.
        /// </summary>
        public byte[] GetCertificate(string deviceId, int templateId, int index, out CertificateInfo certificateInfo)
        {
            var certificateTemplate = CertificateTemplateProvider.GetById(templateId);
            // The device is loaded with its user and logical parent, and is later passed to the
            // reference resolver when a certificate has to be issued.
            var device = DeviceProvider.GetById(deviceId, GetDeviceOptions.DeviceUser | GetDeviceOptions.LogicalParent);

            var myRequestStatus = GetIdentityCertificateRequest(deviceId, templateId, device, certificateTemplate);
            // A request with Id 0 has never been stored, so it cannot have certificates yet. The
            // index selects among the certificates issued for the same request.
            certificateInfo = myRequestStatus.Id == 0 ? null : CertificateInfoProvider.GetCertificateByRequestId(myRequestStatus.Id, index);

            // Only index 0 can trigger issuance. A missing certificate at a higher index returns
            // an empty array, for example index 2 when only one certificate has been issued.
            if (certificateInfo == null && index > 0)
            {
                return new byte[0];
            }

            // User-targeted certificates are shared by all of the user's devices, so a revoked one
            // still counts as acceptable here. Device certificates must not be revoked to be
            // reused.
            var acceptRevoked = certificateTemplate.CertificateTarget == CertificateTarget.User;

            // If this certificate already exists and is acceptable, use existing certificate.
            if (certificateInfo != null && ExistingCertificateAcceptable(certificateInfo, acceptRevoked))
            {
                // ExistingCertificateAcceptable already requires a file id, so an acceptable
                // certificate always reaches the return below.
                if (certificateInfo.FileId != null)
                {
                    // Return the user certificate.
                    return GetStoredCertificate(certificateInfo.FileId.Value);
                }
            }

            // Just in case this this certificate template has been disabled while our thread was sitting idle.
            if (certificateTemplate.Disabled)
            {
                // This check comes after the existing-certificate path. A disabled template
                // therefore still serves certificates that were already issued, but never issues a
                // new one.
                return new byte[0];
            }

            if (myRequestStatus.Id == 0 )
            {
             // The request must exist before the UpdateStatus call below, which addresses it by
             // Id.
             IdentityCertificateRequestProvider.Insert(myRequestStatus);
            }

            // Try to move this request into the `InProgress` state.
            // Only one thread will succeed here and the rest will terminate.
            if (!IdentityCertificateRequestProvider.UpdateStatus(myRequestStatus.Id, CertificateRequestStatus.InProgress))
            {
                // Entering this branch, means that a thread performing the same request is in the `InProgress` state 
                for (var attempt = 0; attempt < RetryCount; attempt++)
                {
                    // Sleep the thread to allow the concurrent thread finish its job
                    Thread.Sleep(TimeSpan.FromSeconds(WaitPeriodInSeconds));

                    // Load with `GetByRequestId` considers also revoked certificates
                    certificateInfo = CertificateInfoProvider.GetCertificateByRequestId(myRequestStatus.Id, index);

                    // Ok, get out of the loop if the issued certificate was found
                    // Exit early leaving attempts count as how it is 
                    if (certificateInfo != null && ExistingCertificateAcceptable(certificateInfo, acceptRevoked))
                    {
                        // Each poll re-reads the certificate at the same index for this request
                        // and returns it as soon as the other thread has stored an acceptable one.
                        // After 3 unsuccessful polls (about 30 seconds) the loop ends and the
                        // exception below is thrown.
                        if (certificateInfo.FileId != null)
                        {
                            return GetStoredCertificate(certificateInfo.FileId.Value);
                        }
                    }
                }

                // Exit using exception to preserve logged transaction
                throw new InvalidOperationException("Unable to get certificate as maximum wait time expired before another thread completed request.");
            }

            // This thread has successfully moved the request into the `InProgress` state.
            // Do the work and update the request status once it's finished.
            try
            {
                // From here on this thread owns the request. Any failure below lands in the catch,
                // which marks the request Failed so that it does not stay InProgress.
                var authority = CertificationAuthorityProvider.GetById(certificateTemplate.CertificationAuthorityId);
                var manager = CreateManager(authority);
                // Device parameters are resolved from the loaded device and passed to the manager
                // together with the template.
                var parameters = DeviceReferenceResolver.GetDeviceParameters(device);

                var certificate = manager.GetCertificate(certificateTemplate, parameters);
                // Stored before the request is marked Success, so threads polling
                // GetCertificateByRequestId can pick it up. Whether the stored copy keeps the
                // private key follows the template.
                certificateInfo = StoreCertificate(myRequestStatus.Id, certificate, certificateTemplate.PreservePrivateKey);
                if (certificateTemplate.PublishToLdap)
                {
                    // Publishing happens inside the try block. An LDAP failure therefore marks the
                    // request Failed even though the certificate has already been stored.
                    PublishToLdap(device.DeviceUserInfo, certificate);
                }

                IdentityCertificateRequestProvider.UpdateStatus(myRequestStatus.Id, CertificateRequestStatus.Success);

                // The caller receives the issued certificate as a PFX protected by
                // CertificatePassword, whether or not the stored copy kept the private key.
                return certificate.Export(X509ContentType.Pfx, CertificatePassword);
            }
            catch
            {
                // Update the request status to reflect the failure...
                IdentityCertificateRequestProvider.UpdateStatus(myRequestStatus.Id, CertificateRequestStatus.Failed);

                // ...&, allow the exception to bubble-up.
                throw;
            }
        }

        /// <summary>
        /// See interface doc.
        /// </summary>
        public byte[] GetCertificate(int fileId, out CertificateInfo certificateInfo, out FileInformation fileInformation)
        {
            byte[] certificateData;
            // The file result is disposed after its content is copied, so only the byte array
            // outlives the using block.
            using (var fileResult = FileManager.GetContentById(fileId))
            {
                fileInformation = fileResult.Info;
                certificateData = fileResult.Content.ToArray();
            }

            certificateInfo = null;
            // An empty file or missing file information returns the bytes with a null
            // certificateInfo and makes no database change.
            if (certificateData.Length > 0 && fileInformation != null)
            {
                // Existing records are reused, so a later call for the same file finds the row
                // that an earlier call inserted.
                certificateInfo = CertificateInfoProvider.GetByFileId(fileId);
                if (certificateInfo == null)
                {
                    // The content must be a PFX protected by CertificatePassword. Any other
                    // content makes this constructor throw before anything is inserted.
                    var certificate = new X509Certificate2(certificateData, CertificatePassword, X509KeyStorageFlags.Exportable);
                    certificateInfo = new MobiControl.Entities.CertificateInfo
                    {
                        SerialNumber = certificate.SerialNumber,
                        SubjectName = certificate.SubjectName.Format(false),
                        Issuer = certificate.IssuerName.Format(false),
                        NotBeforeDate = certificate.NotBefore,
                        NotAfterDate = certificate.NotAfter,
                        HasPrivateKey = certificate.HasPrivateKey,
                        IsRevoked = false,
                        UniqueId = fileInformation.ExtraInfo,
                        FileId = fileId,
                        Hash = certificate.GetCertHashString()
                    };
                    // The new row has no RequestId. RenewCertificate, RevokeCertificate and
                    // MarkCertificateAsPendingRenewal require one, so they reject certificates
                    // registered this way.
                    CertificateInfoProvider.Insert(certificateInfo);
                }
            }

            return certificateData;
        }

        /// <summary>
        /// Issues a certificate chain for a PKCS#10 request through the template's CA. A missing or
        /// disabled template, or a missing authority, yields null rather than an exception.
        /// </summary>
        public SignedCms GetCertificateChainUsingBinaryCsr(int templateId, byte[] pkcs10Buffer)
        {
            //get template by id
            var template = CertificateTemplateProvider.GetById(templateId);

            if (template == null || template.Disabled) { return null; }

            //get certificate authority by id
            var authority = CertificationAuthorityProvider.GetById(template.CertificationAuthorityId);

            if (authority == null) { return null; }

            var manager = CreateManager(authority);

            // No request record or certificate info row is created on this path; the manager's
            // SignedCms result is returned as it is.
            return manager.GetCertificateChainUsingBinaryCsr(pkcs10Buffer, template);
        }

        /// <summary>
        /// See interface doc.
        /// </summary>
        public byte[] RenewCertificate(string deviceId, int certificateId, out CertificateInfo renewedCertificateInfo)
        {
            // Both outputs start empty. The disabled-template branch therefore returns an empty
            // array with a null info and skips the bookkeeping block at the end.
            renewedCertificateInfo = null;
            var renewed = new byte[0];

            var existingCertificateInfo = CertificateInfoProvider.GetById(certificateId);
            // Only certificates issued through a request record can be renewed, because the
            // template is found through that request.
            if (existingCertificateInfo == null || existingCertificateInfo.RequestId == null)
            {
                throw new InvalidOperationException("Invalid attempt to renew a certificate that was not generated by Certificate Manager");
            }

            var currentRequest = IdentityCertificateRequestProvider.GetById(existingCertificateInfo.RequestId.Value);
            var template = CertificateTemplateProvider.GetById(currentRequest.TemplateId);
            // A disabled template only logs a warning; no exception is thrown and nothing is
            // renewed.
            if (template.Disabled)
            {
                LogProvider.Insert(
                    new LogProviderRecord(LogCategory.Content, LogSeverity.Warning, LogMessage.CertificateRenewalFailed)
                    {
                        ExtraInfo = string.Format(CultureInfo.CurrentCulture, "Certificate s/n \"{0}\", Template \"{1}\" is disabled.", existingCertificateInfo.SerialNumber, template.Name),
                        DeviceId = deviceId
                    });
            }
            // If the certificate was successfully renewed
            else if (existingCertificateInfo.WasRenewed && !existingCertificateInfo.IsRevoked)
            {
                // The certificate was already renewed by an earlier call. The device sections that
                // use the template are flagged again, and the current certificate is fetched
                // through the normal issuance path at index 0.
                RequestConfigurationUpdate(deviceId, currentRequest.TemplateId);
                // GetCertificate returns the stored certificate if it is acceptable. Otherwise it
                // issues a new one, using the same InProgress claim as a fresh request.
                renewed = GetCertificate(deviceId, currentRequest.TemplateId, 0, out renewedCertificateInfo);
            }
            // Try to move this request into the `InProgress` state.
            // Only one thread will succeed here and the rest will terminate.
            else if (!IdentityCertificateRequestProvider.UpdateStatus(currentRequest.Id, CertificateRequestStatus.InProgress))
            {
                // Entering this branch, means that a thread performing the same request is in the `InProgress` state 
                var attempt = 0;
                // attempt is declared outside the loop so that it stays below RetryCount after a
                // break. The exhaustion check below can then tell success from timeout.
                for (; attempt < RetryCount; attempt++)
                {
                    // Sleep the thread to allow the concurrent thread finish its job
                    Thread.Sleep(TimeSpan.FromSeconds(WaitPeriodInSeconds));
                    // Re-reads the old certificate's row. The renewing thread calls MarkAsRenewed
                    // on that row only after it has stored the new certificate.
                    existingCertificateInfo = CertificateInfoProvider.GetById(certificateId);

                    // Ok, get out of the loop if the renewed certificate was found
                    // Exit early leaving attempts count as how it is 
                    if (existingCertificateInfo.WasRenewed && !existingCertificateInfo.IsRevoked)
                    {
                        // Fetches the new certificate through the issuance path, which finds the
                        // one the other thread stored under the same request.
                        renewed = GetCertificate(deviceId, currentRequest.TemplateId, 0, out renewedCertificateInfo);
                        break;
                    }
                }

                // Exit using exception to preserve logged transaction
                if (attempt >= RetryCount)
                {
                    // Reached after 3 polls in which the old record never became renewed, roughly
                    // 30 seconds.
                    throw new InvalidOperationException("Unable to get renewed certificate as maximum wait time expired before another thread completed renewal.");
                }
            }
            else
            {
                // This thread has successfully moved the request into the `InProgress` state.
                // Do the work and update the request status once it's finished.
                try
                {
                    var authority = CertificationAuthorityProvider.GetById(template.CertificationAuthorityId);
                    var manager = CreateManager(authority);
                    // Only the device user is loaded. That is enough for the parameters used here
                    // and for the LDAP publish below.
                    var device = DeviceProvider.GetById(deviceId, GetDeviceOptions.DeviceUser);

                    // Issues a brand-new certificate for the same template instead of reusing
                    // anything from the old certificate.
                    var certificate = manager.GetCertificate(template, this.DeviceReferenceResolver.GetDeviceParameters(device));
                    // The new certificate is stored under the same request record as the old one,
                    // so both belong to one request.
                    renewedCertificateInfo = StoreCertificate(currentRequest.Id, certificate, template.PreservePrivateKey);
                    // Gives callers the template id on the returned info object.
                    renewedCertificateInfo.TemplateId = template.Id;
                    if (template.PublishToLdap)
                    {
                        PublishToLdap(device.DeviceUserInfo, certificate);
                    }

                    // The old record is marked renewed only after the new one has been stored.
                    // That flag is what the polling threads in the branch above wait for.
                    CertificateInfoProvider.MarkAsRenewed(certificateId);
                    IdentityCertificateRequestProvider.UpdateStatus(currentRequest.Id, CertificateRequestStatus.Success);
                    LogProvider.Insert(
                        new LogProviderRecord(LogCategory.Content, LogSeverity.Info, LogMessage.CertificateRenewalSuccessful)
                        {
                            ExtraInfo = string.Format(CultureInfo.CurrentCulture, "Certificate s/n \"{0}\", Template \"{1}\"", certificate.SerialNumber, template.Name),
                            DeviceId = deviceId
                        });
                    // The caller gets the new certificate as a PFX under CertificatePassword.
                    renewed = certificate.Export(X509ContentType.Pfx, CertificatePassword);
                }
                catch
                {
                    // Update the request status to reflect the failure...
                    IdentityCertificateRequestProvider.UpdateStatus(currentRequest.Id, CertificateRequestStatus.Failed);

                    // The failure log names the old certificate, since the new one may not exist
                    // yet. The exception is rethrown after the status and log are written.
                    LogProvider.Insert(new LogProviderRecord(LogCategory.Content, LogSeverity.Warning, LogMessage.CertificateRenewalFailed)
                    {
                        ExtraInfo = string.Format(CultureInfo.CurrentCulture, "Certificate s/n \"{0}\", Issued to \"{1}\"", existingCertificateInfo.SerialNumber, existingCertificateInfo.SubjectName.GetCommonName()),
                        DeviceId = deviceId
                    });

                    // ...&, allow the exception to bubble-up.
                    throw;
                }
            }

            // Runs for the already-renewed, waited and own-renewal branches whenever a certificate
            // info was produced. It links the device record to the renewal and flags the
            // configuration sections once more.
            if (renewedCertificateInfo != null)
            {
                // Keyed by the old certificate's id, not the new one.
                DeviceCertificateProvider.MarkAsRenewed(deviceId, existingCertificateInfo.Id);
                RequestConfigurationUpdate(deviceId, currentRequest.TemplateId);
                LogProvider.Insert(new LogProviderRecord(LogCategory.Content, LogSeverity.Info, LogMessage.CertificateRenewedAndIssued)
                {
                    ExtraInfo = string.Format(CultureInfo.CurrentCulture, "Certificate s/n \"{0}\", Template \"{1}\"", renewedCertificateInfo.SerialNumber, template.Name),
                    DeviceId = deviceId
                });
            }
            // Empty when the template was disabled; otherwise holds the PFX bytes from whichever
            // branch ran.
            return renewed;
        }

        /// <summary>
        /// See interface doc.
        /// </summary>
        public void MarkCertificateAsPendingRenewal(int certificateId)
        {
            var certificate = CertificateInfoProvider.GetById(certificateId);

            if (certificate == null || certificate.RequestId == null)
            {
                throw new InvalidOperationException("Invalid attempt to renew a certificate that was not generated by Certificate Manager");
            }

            // Only the device-certificate record changes; this method does not contact the CA.
            DeviceCertificateProvider.MarkAsPendingRenewal(certificateId);
        }

        /// <summary>
        /// See interface doc.
        /// </summary>
        public void RevokeCertificate(int certificateId)
        {
            var certificateInfo = CertificateInfoProvider.GetById(certificateId);
            if (certificateInfo == null || certificateInfo.RequestId == null)
            {
                throw new InvalidOperationException("Invalid attempt to revoke a certificate that was not generated by Certificate Manager");
            }

            var currentRequest = IdentityCertificateRequestProvider.GetById(certificateInfo.RequestId.Value);
            var template = CertificateTemplateProvider.GetById(currentRequest.TemplateId);

            // The template is found through the request that issued the certificate, and the
            // overload below then makes the CA call.
            RevokeCertificate(certificateInfo, template);
        }

        /// <summary>
        /// See interface doc.
        /// </summary>
        public void RevokeCertificate(CertificateInfo certificateInfo, CertificateTemplate certificateTemplate)
        {
            // A null template also reaches this check when RevokeAllCertificatesForDevice passes
            // one through.
            if (certificateInfo == null || certificateTemplate == null)
            {
                throw new InvalidOperationException("Invalid attempt to revoke a certificate that was not generated by Certificate Manager");
            }

            var authority = CertificationAuthorityProvider.GetById(certificateTemplate.CertificationAuthorityId);
            var manager = CreateManager(authority);
            // PKI authorities revoke by serial number; every other authority type is given the
            // subject name.
            var serialOrName = authority.CertificationAuthorityType == CertificationAuthorityType.PublicKeyInfrastructure
                ? certificateInfo.SerialNumber
                : certificateInfo.SubjectName;
            manager.RevokeCertificate(serialOrName);
            // Marked locally only after the manager returned without throwing, so a failed CA call
            // leaves the row unrevoked.
            CertificateInfoProvider.MarkAsRevoked(certificateInfo.Id);
        }

        /// <summary>
        /// See interface doc.
        /// </summary>
        public void RevokeAllCertificatesForDevice(Device device, IDictionary<CertificateInfo, CertificateTemplate> revokeEntries)
        {
            if (device == null) { throw new ArgumentNullException("device"); }
            if (revokeEntries == null) { throw new ArgumentNullException("revokeEntries"); }

            // Revoking entries
            foreach (var revokeEntry in revokeEntries)
            {
                var certificateInfo = revokeEntry.Key;
                if (certificateInfo == null)
                {
                    // A null key is skipped with a trace entry only; no log record is written for
                    // it.
                    ProgramTrace.Write(TraceLevel.Error, ModuleName.General, "Failed to revoke certificate, key is null");
                    continue;
                }

                var template = revokeEntry.Value;
                if (template == null)
                {
                    // A null template is traced but not skipped. The call below then throws
                    // InvalidOperationException, which the catch records as a revocation failure.
                    ProgramTrace.Write(TraceLevel.Error, ModuleName.General,
                                       "Failed to revoke certificate s/n \"{0}\", issued to \"{1}\", template is null",
                                       certificateInfo.SerialNumber, certificateInfo.SubjectName.GetCommonName());
                }

                // Try to revoke each certificate.
                try
                {
                    // Each entry is handled separately. A failure is traced and logged, and the
                    // loop continues with the next entry.
                    RevokeCertificate(certificateInfo, template);

                    LogProvider.Insert(new LogProviderRecord(LogCategory.Content, LogSeverity.Info, LogMessage.CertificateRevocationSucceeded)
                    {
                        ExtraInfo = string.Format(CultureInfo.CurrentCulture, "Certificate s/n \"{0}\", Issued to \"{1}\"", certificateInfo.SerialNumber, certificateInfo.SubjectName.GetCommonName()),
                        DeviceId = device.DeviceId
                    });
                }
                catch (Exception ex)
                {
                    ProgramTrace.Write(TraceLevel.Error, ModuleName.General, "Failed to revoke certificate s/n \"{0}\", issued to \"{1}\"", certificateInfo.SerialNumber, certificateInfo.SubjectName.GetCommonName());
                    ProgramTrace.WriteException(TraceLevel.Error, ModuleName.General, ex);

                    LogProvider.Insert(new LogProviderRecord(LogCategory.Content, LogSeverity.Warning, LogMessage.CertificateRevocationFailed)
                    {
                        ExtraInfo = string.Format(CultureInfo.CurrentCulture, "Certificate s/n \"{0}\", Issued to \"{1}\"", certificateInfo.SerialNumber, certificateInfo.SubjectName.GetCommonName()),
                        DeviceId = device.DeviceId
                    });
                }
            }
        }

        /// <summary>
        /// See interface doc.
        /// </summary>
        public ScepInformation GetScepInformation(string deviceId, System.Guid scepId, int templateId)
        {
            // get device by id
            var device = DeviceProvider.GetById(deviceId, GetDeviceOptions.DeviceUser | GetDeviceOptions.LogicalParent);

            // get template by id
            var template = CertificateTemplateProvider.GetById(templateId);
            // Same rule as GetIdentityCertificateRequest: user targets and templates that require
            // user authentication need a UPN captured at enrollment.
            if ((template.CertificateTarget == CertificateTarget.User || template.RequireUserAuthentication) && (device.DeviceUserInfo == null || string.IsNullOrEmpty(device.DeviceUserInfo.UPN)))
            {
                throw new InvalidOperationException("Attempt to get a SCEP information that require user authentication for a device where user was not identified during enrollment.");
            }

            // get certificate authority by id
            var authority = CertificationAuthorityProvider.GetById(template.CertificationAuthorityId);

            var manager = CreateManager(authority);

            // The challenge and fingerprint are fetched from the CA manager on every call and
            // passed straight into the result.
            var challenge = manager.GetScepPasswordChallenge();
            // Without an alternative subject template the SAN stays empty, instead of resolving an
            // empty template.
            var san = string.IsNullOrEmpty(template.AlternativeSubjectTemplate)
                          ? string.Empty
                          : this.DeviceReferenceResolver.ResolveReferences(template.AlternativeSubjectTemplate, device);
            // The fingerprint lets the device verify the SCEP service it contacts with the
            // challenge.
            var fingerprint = manager.GetScepFingerprint();

            return ToScepInformationEntity(template, authority, scepId, device, san, challenge, fingerprint);
        }

        /// <summary>
        /// See interface doc.
        /// </summary>
        public MaintainCertificateResult MaintainCertificates()
        {
            var maintainCertificateResult = new MaintainCertificateResult
                                                {
                                                    TotalChecked = 0,
                                                    PendingRenewal = 0,
                                                    Revoked = 0
                                                };

            // Get stale certificates.
            var renewalList = CertificateInfoProvider.GetInstalledCertificateRenewalStatus();

            // For each stale certificate.
            foreach (var entry in renewalList)
            {
                // Every entry is counted, whether or not anything is changed for it.
                maintainCertificateResult.TotalChecked++;

                // An entry due for renewal is only marked pending, and it skips the revocation
                // check in this pass.
                if (entry.Renewal)
                {

                    MarkCertificateAsPendingRenewal(entry.CertificateId);
                    maintainCertificateResult.PendingRenewal++;
                }
                else
                {
                    // This overload throws for records without stored content. The exception is
                    // not caught here, so it ends the whole pass without returning a result.
                    if (IsCertificateRevoked(entry.CertificateId))
                    {
                        maintainCertificateResult.Revoked++;
                    }
                }
            }

            // Example: three entries, one due for renewal and one found revoked, give TotalChecked
            // 3, PendingRenewal 1 and Revoked 1.
            return maintainCertificateResult;
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Returns whether or not a previous certificate for this template can be used.
        /// 
        /// For all certificates, we only issue new ones if the old one meet one or more of the following conditions:
        /// 1. It was not stored with the private key.
        /// 2. It is currently revoked.
        /// 
        /// We also check if the device certificate info has expired, revoked or has a new template in some subsequent places (such as different functions).
        /// 
        /// Client (Device User) certificates for the same template should be distinct.
        /// 
        /// </summary>
        private static bool ExistingCertificateAcceptable(CertificateInfo certificateInfo, bool acceptRevoked)
        {
            // Example: FileId 5, stored with its private key and revoked, is acceptable for a user
            // template (acceptRevoked true) but not for a device template. A FileId of 0 or less,
            // or a WasStoredWithPrivateKey other than true, is always rejected.
            return certificateInfo.FileId != null && certificateInfo.FileId > 0 &&
                   certificateInfo.WasStoredWithPrivateKey == true &&
               (acceptRevoked || !certificateInfo.IsRevoked);
        }

        /// <summary>
        /// Returns a new scep information entity.
        /// </summary>
        private ScepInformation ToScepInformationEntity(CertificateTemplate template, CertificationAuthority certificationAuthority, System.Guid scepId, Device device, string san, string challenge, string fingerprint)
        {
            // Name prefers the template name on the CA side and falls back to the template's own
            // name. SigningAndEncryption sets both usage flags, while Signing and KeyEncipherment
            // each set one. NTPrincipalName is always empty, and the SAN type is None even when a
            // SAN value is given.
            return new ScepInformation
                       {
                           Id = scepId,
                           Url = certificationAuthority.ScepConfiguration.ServiceUrl,
                           Name = string.IsNullOrEmpty(template.CertificationAuthorityTemplateName) ? template.Name : template.CertificationAuthorityTemplateName,
                           Subject = DeviceReferenceResolver.ResolveReferences(template.SubjectTemplate, device),
                           SubjectAlternativeNameType = SubjectAlternativeNameType.None,
                           SubjectAlternativeName = san,
                           NTPrincipalName = string.Empty,
                           Challenge = challenge,
                           Retries = certificationAuthority.ScepConfiguration.MaxRetries,
                           RetryDelay = certificationAuthority.ScepConfiguration.RetryTimeout,
                           KeySize = (KeySize)template.KeySize,
                           UseAsDigitalSignature = template.CertificateUsage == CertificateUsage.Signing || template.CertificateUsage == CertificateUsage.SigningAndEncryption,
                           UseForKeyEncipherment = template.CertificateUsage == CertificateUsage.KeyEncipherment || template.CertificateUsage == CertificateUsage.SigningAndEncryption,
                           Fingerprint = fingerprint,
                           HashAlgorithm = template.HashAlgorithm,
                           KeyProtection = template.KeyProtection,
                           ValidPeriod = template.ValidPeriod,
                           ValidPeriodUnits = template.ValidPeriodUnits,
                           EkuMapping = LoadEkuMapping(template.Id)
                       };
        }

       /// <summary>
        /// Returns the EKU ids for current template
        /// </summary>
       private IEnumerable<EkuEntry> LoadEkuMapping(int templateId)
       {
           // Materialized once, so the filter below does not re-enumerate the provider for every
           // EKU entry.
           var ekyList = CertificateTemplateEkuEntriesProvider.GetByCertificateTemplateId(templateId).ToArray();
           // Keeps the EKU entries whose Id appears in the template's list. For example, template
           // ids {2, 5} against all entries {1, 2, 3, 5} yield entries 2 and 5, in the order
           // GetAllEku returns them.
           return EkuProvider.GetAllEku().Where(templateEntry => ekyList.Any(ekuEntry => ekuEntry == templateEntry.Id)).ToArray();
       }

        /// <summary>
        /// Returns an appropriate manager for the provided certification authority.
        /// </summary>
        private ICertificationAuthorityManager CreateManager(CertificationAuthority certificationAuthority)
        {
            // Stays empty for authorities that are not PKI, whose manager receives only the
            // authority.
            var namedCertificates = new Dictionary<string, X509Certificate2>();
            // for all ADCS CAs
            if (certificationAuthority.CertificationAuthorityType == CertificationAuthorityType.PublicKeyInfrastructure)
            {
                // Load the root, enrollment and user certificates.
                var configuration = certificationAuthority.PkiConfiguration as AdcsConfiguration;
                if (configuration == null)
                {
                    throw new ArgumentException("Invalid CA configuration, missing PKI information.");
                }

                // These keys are what the factory receives. A file id of 0 or less, or an empty
                // file, stores null under the key rather than leaving the key out.
                namedCertificates["root"] = GetCertificate(configuration.RootCertificateId);
                namedCertificates["enrollment"] = GetCertificate(configuration.EnrolmentCertificateId);

                namedCertificates["user"] = GetCertificate(configuration.CertificateFileId);
            }

            return ManagerFactory.CreateManager(certificationAuthority, namedCertificates);
        }

        /// <summary>
        /// Gets certificate content from file manager.
        /// </summary>
        private byte[] GetStoredCertificate(int fileId)
        {
            // The content stream is copied out before the result is disposed.
            using (var result = FileManager.GetContentById(fileId))
            {
                return result.Content.ToArray();
            }
        }

        /// <summary>
        /// Stores a certificate in the database.
        /// </summary>
        private CertificateInfo StoreCertificate(int requestId, X509Certificate2 certificate, bool preservePrivateKey)
        {
            // A fresh GUID serves as both the UniqueId and the stored file name, which links the
            // row to its file.
            var certificateInfo = new MobiControl.Entities.CertificateInfo
            {
                SerialNumber = certificate.SerialNumber,
                SubjectName = certificate.SubjectName.Format(false),
                Issuer = certificate.IssuerName.Format(false),
                HasPrivateKey = certificate.HasPrivateKey,
                NotBeforeDate = certificate.NotBefore,
                NotAfterDate = certificate.NotAfter,
                IsRevoked = false,
                UniqueId = Guid.NewGuid().ToString(),
                RequestId = requestId,
                 WasStoredWithPrivateKey = preservePrivateKey,
                  Hash = certificate.GetCertHashString()
            };

            // With preservePrivateKey the PFX keeps the private key. Otherwise only the public
            // certificate is stored, and WasStoredWithPrivateKey stays false, so
            // ExistingCertificateAcceptable later rejects the certificate and forces a reissue.
            var contentBytes = preservePrivateKey
                                   ? certificate.Export(X509ContentType.Pfx, CertificatePassword)
                                   : certificate.Export(X509ContentType.Cert, CertificatePassword);

            // Store the certificate on disk or in database.
            using (var contentStream = new MemoryStream(contentBytes))
            {
                // An existing file with this name in the Generic category is used as the target of
                // Save. Otherwise a new file info is created, stamped with the current UTC time.
                var fileInformation = this.FileManager.GetByNameAndCategory(System.Guid.Empty, certificateInfo.UniqueId, FileCategory.Generic) ??
                                      new FileInformation
                                      {
                                          Category = FileCategory.Generic,
                                          LastModified = DateTime.UtcNow,
                                          Name = certificateInfo.UniqueId,
                                      };

                // The returned file id is what ExistingCertificateAcceptable and
                // GetStoredCertificate depend on, so it must be set before the insert below.
                certificateInfo.FileId = FileManager.Save(System.Guid.Empty, fileInformation, contentStream);
            }

            // Store the certificate in the database.
            CertificateInfoProvider.Insert(certificateInfo);

            return certificateInfo;
        }

        /// <summary>
        /// Returns the identity certificate request for the specified device id, device & the certificate template.
        /// When no request exists yet, a new one is returned that still has to be stored with `IdentityCertificateRequestProvider.Insert(..)`.
        /// </summary>
        private IdentityCertificateRequest GetIdentityCertificateRequest(string deviceId, int templateId, Device device, CertificateTemplate template)
        {
            // A null device or template yields null instead of a request.
            if (device == null || template == null) { return null; }

            var userName = string.Empty;
            if (template.CertificateTarget == CertificateTarget.User || template.RequireUserAuthentication)
            {
                if (device.DeviceUserInfo == null || string.IsNullOrEmpty(device.DeviceUserInfo.UPN))
                {
                    throw new InvalidOperationException("Attempt to get a certificate that require user authentication for a device where user was not identified during enrolment.");
                }
                userName = device.DeviceUserInfo.UPN;
            }
            // User certificates are keyed by template and UPN only, so every device of the same
            // user shares one request. For example, template 7 for user U from two devices
            // resolves to (7, empty device id, U). Device certificates keep the device id, plus
            // the UPN when the template requires user authentication.
            deviceId = template.CertificateTarget == CertificateTarget.User ? string.Empty : deviceId;
            var requestStatus = IdentityCertificateRequestProvider.GetByUniqueFields(templateId, deviceId, userName);
            if (requestStatus == null)
            {
                // An unsaved placeholder with Id 0. Callers insert it only when they go on to
                // issue a certificate.
                requestStatus = new IdentityCertificateRequest
                {
                    Id = 0,
                    TemplateId = templateId,
                    DeviceId = deviceId,
                    UserName = userName,
                    CertificateRequestStatus = CertificateRequestStatus.NotProcessed
                };
            }

            return requestStatus;
        }

        /// <summary>
        /// Request device config update as certificate has changed.
        /// </summary>
        private void RequestConfigurationUpdate(string deviceId, int templateId)
        {
            var device = DeviceProvider.GetById(deviceId, GetDeviceOptions.DeviceUser);
            if (device == null)
            {
                // Thrown before any section is touched, so an unknown device leaves every
                // configuration status unchanged.
                throw new InvalidOperationException("Unable to request configuration update for unknown device.");
            }
            Type[] sectionTypes = null;
            // Each family lists the section types that can reference a certificate template.
            // Families not listed leave sectionTypes null, and nothing is flagged.
            switch (device.Platform.GetDeviceFamily())
            {
                case DeviceFamily.iOS:
                    sectionTypes = new[] { typeof(IosModel.CertificateSection), typeof(IosModel.EmailSection), typeof(IosModel.VPNSection), typeof(IosModel.WirelessSection) };
                    break;
                case DeviceFamily.Android:
                    sectionTypes = new[] { typeof(AndroidModel.CertificateSection) };
                    break;
                case DeviceFamily.AndroidPlus:
                    sectionTypes = new[] { typeof(AndroidSamsungModel.CertificateSection), typeof(AndroidSamsungModel.EmailSection), typeof(AndroidSamsungModel.VPNSection), typeof(AndroidSamsungModel.WirelessSection) };
                    break;
                case DeviceFamily.WindowsCE:
                    sectionTypes = new[] { typeof(WindowsCeModel.CertificateSection), typeof(WindowsCeModel.WirelessSection) };
                    break;
            }
            // The device family has certificate sections.
            if (sectionTypes != null)
            {
                // Configuration is loaded for the device's logical id and restricted to those
                // section types.
                var config = DeviceConfigurationProvider.Load(System.Guid.Empty, device.LogicalId, sectionTypes, 0);
                foreach (var section in config.Sections)
                {
                    var certificateSection = section as ICertificateClient;
                    // Only sections that reference this template are marked Requested, stamped
                    // with the current UTC time, so the device receives them again.
                    if (certificateSection != null && certificateSection.UsesCertificateTemplate(templateId))
                    {
                        DeviceConfigurationStatusProvider.Save(deviceId, DeviceConfigurationState.Requested, System.DateTime.UtcNow, System.Guid.Empty, section.GetType());
                    }
                    
                }
            }
        }

        private X509Certificate2 GetCertificate(int certiicateFileId)
        {
            // A file id of 0 or less skips the read. Both that case and empty content return null,
            // which CreateManager stores for unset certificates.
            var certificateData = certiicateFileId > 0 ? GetStoredCertificate(certiicateFileId) : null;
            return certificateData == null || certificateData.Length == 0 ? null : new X509Certificate2(certificateData, CertificatePassword, X509KeyStorageFlags.Exportable);
        }

        private void PublishToLdap(DeviceUser deviceUserInfo, X509Certificate2 certificate)
        {
            // Only users linked to an LDAP connection are published; all others are skipped
            // without a log entry.
            if (deviceUserInfo.LdapConnectionId != null)
            {
                using (var context = DirectoryService.CreateContext(deviceUserInfo.LdapConnectionId.Value))
                {
                    // Only the public certificate (Cert export, without the private key) is added
                    // under the user's UPN, and the context is disposed afterwards.
                    context.AddCertificate(deviceUserInfo.UPN, certificate.Export(X509ContentType.Cert));
                }
            }
        }
        #endregion
    }
}
