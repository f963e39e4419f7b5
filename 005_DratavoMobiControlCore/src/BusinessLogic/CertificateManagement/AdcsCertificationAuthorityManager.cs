/*
 * Requests, retrieves and revokes certificates from a certification authority described by an
 * AdcsConfiguration, either through a SCEP client or through COM request objects created from a
 * class id. For COM enrollment, CreateRequest builds a request object and sets its HTTP
 * credentials. The request is then submitted with a template attribute, and an issued disposition
 * leads to a retrieval by request id, while a denied disposition becomes an exception carrying the
 * server's messages. Work wrapped in ExecWithRootCertificate temporarily adds the configured root
 * certificate to the local machine Root store and removes it afterwards, but only if it was added
 * there. The dynamic SCEP challenge call caches the CA thumbprint in _fingerprint, so
 * GetScepFingerprint depends on that call running first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using CommonServiceLocator;
using Dratavo.Cryptography.Scep;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.AdcsRequestBuilders;
using Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.CertificateManagement;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement
{
    public class AdcsCertificationAuthorityManager : ICertificationAuthorityManager
    {
        #region Other

        /// <summary>
        /// Category string passed to the program trace when a revocation is attempted.
        /// </summary>
        public const string TraceCategory = "General";

        /// <summary>
        /// Passed with ProviderType to AdcsRequestHelper.GetRequestMessage when the COM path builds
        /// its own request message.
        /// </summary>
        private const bool MachineContext = false;
        private const int ProviderType = 1;

        /// <summary>
        /// Encoding flags for Submit: the base64 value is used for string requests and the binary
        /// value for raw PKCS#10 bytes.
        /// </summary>
        private const int RequestEncodingBase64 = 1;
        private const int RequestEncodingBinary = 2;
        /// <summary>
        /// Disposition codes returned by Submit and RetrievePending; any value other than these two
        /// is treated as not issued.
        /// </summary>
        private const int DispositionDenied = 2;
        private const int DispositionIssued = 3;
        /// <summary>
        /// Output flags for GetCertificate, combined with OR to get a base64 chain; for example 1 |
        /// 0x100 gives 0x101.
        /// </summary>
        private const int CertificateOutputBase64 = 1;
        private const int CertificateOutputChain = 0x100;

        /// <summary>
        /// Class ids handed to ComHelper.CreateComObject: the first builds request objects in
        /// CreateRequest, the second builds the object used by RevokeCertificate.
        /// </summary>
        private const string CertRequestClassId = "98AFF3F0-5524-11D0-8812-00A0C903B83C";
        private const string CertAdminClassId = "37EABAF0-7FB6-11D0-8817-00A0C903B83C";

        private readonly AdcsConfiguration _authorityConfiguration;
        private readonly AdcsScepConfiguration _scepConfiguration;
        private readonly AdcsRequestHelper _requestHelper;

        /// <summary>
        /// Optional certificate installed into the local machine Root store around COM calls; when
        /// it is null, those calls run without touching the store.
        /// </summary>
        private readonly X509Certificate2 _rootCertificate;
        /// <summary>
        /// Profile name passed to the SCEP client on every SCEP enrollment.
        /// </summary>
        private readonly string _profile;

        /// <summary>
        /// Client certificate used only when the HTTP protocol is combined with certificate
        /// authentication; CreateRequest throws if it is needed and null.
        /// </summary>
        private X509Certificate2 _userCredentialsCertificate;
        /// <summary>
        /// CA thumbprint parsed from the challenge page; it is set at most once per instance,
        /// because later challenge calls skip parsing while it is non-empty.
        /// </summary>
        private string _fingerprint;

        #endregion

        #region Constructors

        /// <summary>
        /// Convenience overload with no SCEP configuration and no user credentials certificate; it
        /// delegates to the full constructor.
        /// </summary>
        public AdcsCertificationAuthorityManager(string profile, X509Certificate2 rootCertificate,
            X509Certificate2 enrollmentAgentCertificate, AdcsConfiguration authorityConfiguration)
            : this(profile, rootCertificate, enrollmentAgentCertificate, authorityConfiguration, null, null)
        {
        }

        /// <summary>
        /// Overload that adds SCEP settings but leaves the user credentials certificate null.
        /// </summary>
        public AdcsCertificationAuthorityManager(string profile, X509Certificate2 rootCertificate,
            X509Certificate2 enrollmentAgentCertificate, AdcsConfiguration authorityConfiguration,
            AdcsScepConfiguration scepConfiguration)
            : this(profile, rootCertificate, enrollmentAgentCertificate, authorityConfiguration, scepConfiguration, null)
        {
        }

        /// <summary>
        /// Only authorityConfiguration is mandatory; every other argument may be null, and a null
        /// SCEP configuration selects the COM path in GetCertificate and TestConnection.
        /// </summary>
        public AdcsCertificationAuthorityManager(string profile, X509Certificate2 rootCertificate,
            X509Certificate2 enrollmentAgentCertificate, AdcsConfiguration authorityConfiguration,
            AdcsScepConfiguration scepConfiguration, X509Certificate2 userCredentialsCertificate)
        {
            if (authorityConfiguration == null)
            {
                throw new ArgumentNullException("authorityConfiguration");
            }

            _authorityConfiguration = authorityConfiguration;
            _scepConfiguration = scepConfiguration;

            // The helper keeps the enrollment agent certificate; TestConnection later asks it for
            // that certificate to decide whether a COM connection can be tried.
            _requestHelper = new AdcsRequestHelper(enrollmentAgentCertificate);

            _rootCertificate = rootCertificate;
            _profile = profile;

            _userCredentialsCertificate = userCredentialsCertificate;
        }

        #endregion

        #region ICertificationAuthorityManager

        /// <summary>
        /// Issues a certificate for a template with its subject placeholders filled in, returning
        /// an X509Certificate2 that holds a private key. A null template or null parameter
        /// dictionary throws before any network or COM work begins.
        /// </summary>
        public X509Certificate2 GetCertificate(CertificateTemplate certificateTemplate,
            IDictionary<string, string> subjectParameters)
        {
            if (certificateTemplate == null)
            {
                throw new ArgumentNullException("certificateTemplate");
            }

            if (subjectParameters == null)
            {
                throw new ArgumentNullException("subjectParameters");
            }

            // The SCEP client is used only when a SCEP configuration exists and its UseClient flag
            // is set; otherwise the COM enrollment path below runs.
            if (_scepConfiguration != null && _scepConfiguration.UseClient)
            {
                var subject = certificateTemplate.SubjectTemplate.ReplaceParameters(subjectParameters);
                var alternativeSubject = !string.IsNullOrEmpty(certificateTemplate.AlternativeSubjectTemplate)
                    ? certificateTemplate.AlternativeSubjectTemplate.ReplaceParameters(subjectParameters)
                    : null;
                // Any '%' left after substitution is treated as an unresolved device or user
                // parameter, so enrollment stops instead of sending a partial subject.
                if (subject.IndexOf('%') >= 0)
                {
                    throw new InvalidOperationException("Cannot resolve all device/user references in the subject line.");
                }

                // In dynamic challenge mode this also fills _fingerprint as a side effect.
                var challengePassword = GetScepPasswordChallenge();
                var sc = new Client(_scepConfiguration.ServiceUrl);

                // Combined usage sets both key usage flags, Encryption sets only the first and
                // Signature only the second; for example, Signature passes false then true.
                return sc.GetCertificate(_profile, subject, certificateTemplate.KeySize,
                    certificateTemplate.CertificateUsage == CertificateUsage.Encryption ||
                    certificateTemplate.CertificateUsage == CertificateUsage.Combined,
                    certificateTemplate.CertificateUsage == CertificateUsage.Signature ||
                    certificateTemplate.CertificateUsage == CertificateUsage.Combined, alternativeSubject,
                    challengePassword);
            }

            // The helper produces both the request message and its private key; the key is kept so
            // it can be attached to the issued certificate later.
            var requestData = _requestHelper.GetRequestMessage(
                certificateTemplate, subjectParameters, ProviderType, MachineContext);

            // Credentials are set here, before the root certificate is installed; with certificate
            // authentication, the user certificate is already removed from the store again when
            // CreateRequest returns, if CreateRequest added it.
            dynamic certificateRequest = CreateRequest();
            if (certificateRequest == null)
            {
                throw new InvalidOperationException("Failed to create CertEnroll request object");
            }

            var address = GetCertAuthorityAddress(_authorityConfiguration);
            return ExecWithRootCertificate(
                delegate
                {
                    // The template name travels as a request attribute string, for example
                    // "CertificateTemplate:User" for a template named User.
                    var requestDisposition = (int) certificateRequest.Submit(
                        RequestEncodingBase64,
                        requestData.RequestMessage,
                        string.Format(CultureInfo.InvariantCulture, "CertificateTemplate:{0}", certificateTemplate.CertificationAuthorityTemplateName),
                        address);

                    string requestInformation = "CA [" + address + "] Template [" + certificateTemplate.CertificationAuthorityTemplateName + "]";
                    // For a denial, the server's disposition message and the text for its last
                    // status are combined into the exception message together with the CA address
                    // and the template name.
                    if (requestDisposition == DispositionDenied)
                    {
                        string requestMessage = certificateRequest.GetDispositionMessage();
                        dynamic requestError = certificateRequest.GetLastStatus();
                        dynamic comError = certificateRequest.GetErrorMessageText(requestError, 0);
                        throw new InvalidOperationException(requestInformation + " : " + comError + " : " + requestMessage);
                    }

                    // Any disposition other than issued or denied, such as one still pending, is
                    // reported as a decline.
                    if (requestDisposition != DispositionIssued)
                    {
                        throw new InvalidOperationException(requestInformation + " : Certificate request has been declined");
                    }

                    var requestId = (int) certificateRequest.GetRequestId();
                    // Retrieval uses a new request object from CreateRequest and still runs inside
                    // the root certificate scope; a null result is returned as it is.
                    var response = RetrieveCertificate(requestId, requestData.PrivateKey);

                    return response;
                });
        }

        /// <summary>
        /// Submits raw PKCS#10 bytes and returns the issued certificate chain as decoded PKCS#7, or
        /// null when the request is neither issued nor denied or the follow-up retrieval is not
        /// issued. Unlike GetCertificate, it neither installs the root certificate nor consults the
        /// SCEP configuration.
        /// </summary>
        public SignedCms GetCertificateChainUsingBinaryCsr(byte[] pkcs10Buffer, CertificateTemplate certificateTemplate)
        {
            if (pkcs10Buffer == null)
            {
                throw new ArgumentNullException("pkcs10Buffer");
            }

            if (certificateTemplate == null)
            {
                throw new ArgumentNullException("certificateTemplate");
            }

            dynamic certificateRequest = CreateRequest();
            if (certificateRequest == null)
            {
                throw new InvalidOperationException("Could not create certificate request object");
            }
            
            string address = GetCertAuthorityAddress(_authorityConfiguration);
            // Binary encoding is chosen here because the request arrives as bytes rather than
            // base64 text.
            int requestDisposition = certificateRequest.Submit(
                    RequestEncodingBinary, 
                    pkcs10Buffer,
                    string.Format(CultureInfo.InvariantCulture, "CertificateTemplate:{0}", certificateTemplate.CertificationAuthorityTemplateName), 
                    address);
            if (requestDisposition == DispositionIssued)
            {
                var requestId = certificateRequest.GetRequestId();
                // The same request object is reused to fetch the result by id, and the disposition
                // is checked again before anything is read from it.
                requestDisposition = certificateRequest.RetrievePending(requestId, address);
                if (requestDisposition == DispositionIssued)
                {
                    // The chain flag makes the result a base64 PKCS#7 blob, which SignedCms can
                    // decode, instead of a single certificate.
                    dynamic cert = certificateRequest.GetCertificate(CertificateOutputBase64 | CertificateOutputChain);
                    SignedCms result = new SignedCms();
                    result.Decode(Convert.FromBase64String(cert));
                    return result;
                }
            }
            else if (requestDisposition == DispositionDenied)
            {
                string requestMessage = certificateRequest.GetDispositionMessage();
                dynamic requestError = certificateRequest.GetLastStatus();
                dynamic comError = certificateRequest.GetErrorMessageText(requestError, 0);
                throw new InvalidOperationException(comError + " : " + requestMessage);
            }
            
            // Reached for pending or other dispositions, and when the retrieval after an issued
            // submit does not report issued.
            return null;
        }

        /// <summary>
        /// Same flow as the binary overload, but the CSR is passed as base64 text and submitted
        /// with the base64 encoding flag.
        /// </summary>
        public SignedCms GetCertificateChainUsingCsr(string csrData, CertificateTemplate certificateTemplate)
        {
            if (csrData == null)
            {
                throw new ArgumentNullException("csrData");
            }
            
            if (certificateTemplate == null)
            {
                throw new ArgumentNullException("certificateTemplate");
            }

            dynamic certificateRequest = CreateRequest();
            if (certificateRequest == null)
            {
                throw new InvalidOperationException("Could not create certificate request object");
            }
            
            string address = GetCertAuthorityAddress(_authorityConfiguration);
            int requestDisposition = certificateRequest.Submit(
                    RequestEncodingBase64,
                    csrData,
                    string.Format(CultureInfo.InvariantCulture, "CertificateTemplate:{0}", certificateTemplate.CertificationAuthorityTemplateName), 
                    address);
            if (requestDisposition == DispositionIssued)
            {
                var requestId = certificateRequest.GetRequestId();
                requestDisposition = certificateRequest.RetrievePending(requestId, address);
                if (requestDisposition == DispositionIssued)
                {
                    // The output flags 0x101 request the full chain in base64, decoded below into
                    // a SignedCms.
                    dynamic cert = certificateRequest.GetCertificate(CertificateOutputBase64 | CertificateOutputChain);
                    SignedCms result = new SignedCms();
                    result.Decode(Convert.FromBase64String(cert));
                    return result;
                }
            }
            else if (requestDisposition == DispositionDenied)
            {
                string requestMessage = certificateRequest.GetDispositionMessage();
                dynamic requestError = certificateRequest.GetLastStatus();
                dynamic comError = certificateRequest.GetErrorMessageText(requestError, 0);
                throw new InvalidOperationException(comError + " : " + requestMessage);
            }
            
            return null;
        }

        /// <summary>
        /// Revokes the certificate that target identifies on the configured server; the trace
        /// message describes target as a serial number or subject name. Only the DCOM protocol is
        /// accepted.
        /// </summary>
        public void RevokeCertificate(string target)
        {
            ServiceLocator.Current.GetInstance<IProgramTrace>().Write(
                TraceLevel.Verbose, TraceCategory, "Attempting to revoke certificate for target (serial number/subject name): " + target);

            if (_authorityConfiguration.Protocol != AdcsProtocol.Dcom)
            {
                throw new NotSupportedException("Only DCOM protocol support certificate revocation requests");
            }

            // A null COM object is reported as an unsupported platform rather than as a failed
            // request.
            dynamic certAdmin = ComHelper.CreateComObject(CertAdminClassId);
            if (certAdmin == null)
            {
                throw new PlatformNotSupportedException("Certificate administration API is unavailable on the current OS");
            }
            
            // Passes the server host name, the target, 0 and the current local time, inside the
            // root certificate scope.
            ExecWithRootCertificate(() => certAdmin.RevokeCertificate(_authorityConfiguration.ServerHostName, target, 0, DateTime.Now));
        }

        /// <summary>
        /// Returns true when the configured endpoint can be reached; COM failures are not caught
        /// here and reach the caller as exceptions.
        /// </summary>
        public bool TestConnection()
        {
            // Any SCEP configuration switches to an HTTP probe of the service URL, even when
            // UseClient is false.
            if (_scepConfiguration != null)
            {
                return TestScepConnection(
                    _scepConfiguration.ServiceUrl, _authorityConfiguration.UserName, (string)_authorityConfiguration.Password);
            }

            // Without an enrollment agent certificate, no COM connection attempt is made.
            if (_requestHelper.GetEnrollmentAgentCertificate() == null)
            {
                return false;
            }

            dynamic request = CreateRequest();
            ExecWithRootCertificate(
                delegate
                {
                    // A retrieval of request id 1 serves as the probe; its disposition is ignored,
                    // so the result is true whenever the call does not throw.
                    request.RetrievePending(
                        1, GetCertAuthorityAddress(_authorityConfiguration));
                });

            return true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the SCEP challenge password, either the static one from configuration or one
        /// scraped from the challenge page, and null when the page contains no password. Throws
        /// when no SCEP configuration is set.
        /// </summary>
        public string GetScepPasswordChallenge()
        {
            if (_scepConfiguration == null)
            {
                throw new ArgumentException("SCEP configuration was not specified");
            }

            if (_scepConfiguration.UseStaticChallenge)
            {
                return (string)_scepConfiguration.StaticChallenge;
            }

            string response;
            var httpRequest = WebRequest.Create(_scepConfiguration.ChallengeUrl);
            var credentials = new CredentialCache();
            // The same user name and password are registered for each of the four authentication
            // schemes, so the server can negotiate whichever one it offers.
            new[] {"NTLM", "Digest", "Kerberos", "Negotiate"}.DoForEach(
                ct =>
                    credentials.Add(_scepConfiguration.ChallengeUrl, ct,
                        new NetworkCredential(_authorityConfiguration.UserName,
                            (string) _authorityConfiguration.Password)));
            httpRequest.Credentials = credentials;
            using (var httpResponse = httpRequest.GetResponse())
            {
                // The whole response body is read as text and then matched against known phrases.
                var responseReader = new StreamReader(httpResponse.GetResponseStream());
                response = responseReader.ReadToEnd();
            }

            // These two known error phrases on the challenge page become typed exceptions; any
            // other unmatched page falls through and yields null.
            if (response.Contains("You do not have sufficient permission to enroll with SCEP."))
            {
                throw new UnauthorizedAccessException("You do not have sufficient permission to enroll with SCEP.");
            }

            if (response.Contains("The password cache is full."))
            {
                throw new InvalidOperationException("The password cache is full.");
            }

            // Retrieve the thumbprint.
            if (string.IsNullOrEmpty(_fingerprint))
            {
                var rxThumbprint =
                    new Regex(
                        @"The thumbprint \(hash value\) for the CA certificate is: <B> (?<thumbprint>(\w+\s)+)</B>");
                var matchThumbprint = rxThumbprint.Match(response);
                if (matchThumbprint.Success)
                {
                    // Spaces between the hex groups are removed, so "AB CD EF " becomes "ABCDEF".
                    _fingerprint = matchThumbprint.Groups["thumbprint"].Value.Replace(" ", string.Empty).Trim();
                }
            }

            // Retrieve the challenge password and return it.
            var rx = new Regex(@"The enrollment challenge password is: <B> (?<password>\w+) </B>");
            var match = rx.Match(response);
            if (match.Success)
            {
                // Only word characters are captured, so the password is returned without the
                // surrounding markup or spaces.
                return match.Groups["password"].Value;
            }

            return null;
        }

        /// <summary>
        /// Returns the cached thumbprint first, then the configured Fingerprint, and otherwise
        /// null. In dynamic mode it throws until GetScepPasswordChallenge has cached a thumbprint.
        /// </summary>
        public string GetScepFingerprint()
        {
            if (!_scepConfiguration.UseStaticChallenge && string.IsNullOrEmpty(_fingerprint))
            {
                throw new InvalidOperationException("Thumbprint for dynamic challenges are retrieved from NDES challenge response. Make sure Get SCEP Password Challenge method is called before Get SCEP Fingerprint.");
            }
            
            if (!string.IsNullOrEmpty(_fingerprint))
            {
                return _fingerprint;
            }

            if (!string.IsNullOrEmpty(_scepConfiguration.Fingerprint))
            {
                return _scepConfiguration.Fingerprint;
            }

            return null;
        }

        /// <summary>
        /// Probes a SCEP URL over HTTP with the given credentials and returns true only for status
        /// 200 or 400; a null URL returns false without a request.
        /// </summary>
        private static bool TestScepConnection(Uri serviceUrl, string username, string password)
        {
            if (serviceUrl == null)
            {
                return false;
            }

            HttpStatusCode statusCode;
            try
            {
                var httpRequest = (HttpWebRequest)WebRequest.Create(serviceUrl);
                var credentials = new CredentialCache();
                new[] { "NTLM", "Digest", "Kerberos", "Negotiate" }.DoForEach(
                    ct => credentials.Add(serviceUrl, ct, new NetworkCredential(username, password)));
                httpRequest.Credentials = credentials;
                using (var response = (HttpWebResponse)httpRequest.GetResponse())
                {
                    statusCode = response.StatusCode;
                }
            }
            catch (WebException ex)
            {
                // If the SCEP server request is denied because it requires authentication
                // then we might get a 401 Unauthorized HTTP response. In any case we are 
                // able to connect to the HTTP server through the URL.
                statusCode = (ex.Response as HttpWebResponse)?.StatusCode ?? HttpStatusCode.Unauthorized;
            }

            return statusCode == HttpStatusCode.BadRequest || statusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Converts the hex thumbprint into 20 bytes, two characters per byte; for example, a
        /// thumbprint starting "0AFF" gives 0x0A and 0xFF as its first bytes. A thumbprint shorter
        /// than 40 characters makes Substring throw.
        /// </summary>
        private static byte[] GetCertificateHash(X509Certificate2 certificate)
        {
            // NOTE: This method assumes that the certificate has 20 byte fingerprint as per X509 specifications
            byte[] hash = new byte[20];
            if (!string.IsNullOrEmpty(certificate.Thumbprint))
            {
                for (int i = 0; i < hash.Length; i++)
                {
                    hash[i] = byte.Parse(certificate.Thumbprint.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                }
            }

            return hash;
        }

        /// <summary>
        /// Removes the certificate only when both the store and the certificate are non-null.
        /// </summary>
        private static void UninstalCertificate(X509Certificate2 certificate, X509Store store)
        {
            if (store != null && certificate != null)
            {
                store.Remove(certificate);
            }
        }

        /// <summary>
        /// Adds a certificate to the store and returns that store only when the certificate was
        /// newly added, so callers remove only what they added. Presence is judged by serial
        /// number; an existing certificate that is reinstalled is added again, but null is returned
        /// so it stays installed.
        /// </summary>
        private static X509Store InstallCertificate(X509Certificate2 certificate, StoreName storeName, StoreLocation storeLocation, bool reinstallAlreadyInstalledCertificate = false)
        {
            if (certificate != null)
            {
                var store = new X509Store(storeName, storeLocation);
                store.Open(OpenFlags.ReadWrite);

                bool isAlreadyInstalled = store.Certificates.OfType<X509Certificate2>().FirstOrDefault(c => c.SerialNumber == certificate.SerialNumber) != null;
                if (!isAlreadyInstalled || reinstallAlreadyInstalledCertificate)
                {
                    store.Add(certificate);
                    return isAlreadyInstalled ? null : store;
                }
            }

            return null;
        }

        /// <summary>
        /// Non-HTTP protocols address the CA by host name; HTTP uses the enrollment service URL
        /// with each space turned into %20.
        /// </summary>
        private static string GetCertAuthorityAddress(AdcsConfiguration authorityConfiguration)
        {
            if (authorityConfiguration.Protocol != AdcsProtocol.Http)
            {
                return authorityConfiguration.ServerHostName;
            }
            return Convert.ToString(authorityConfiguration.EnrolmentServiceUrl, CultureInfo.InvariantCulture).Replace(" ", "%20");
        }

        /// <summary>
        /// Wraps an action so the root certificate is installed before it runs and, if it was newly
        /// installed, removed afterwards, even when the action throws.
        /// </summary>
        private void ExecWithRootCertificate(Action action)
        {
            var store = InstallRootCertificate();
            try
            {
                action();
            }
            finally
            {
                UninstallRootCertificate(store);
            }
        }

        /// <summary>
        /// The generic form captures the action's result in a closure so it can reuse the
        /// non-generic wrapper.
        /// </summary>
        private T ExecWithRootCertificate<T>(Func<T> action)
        {
            T result = default(T);
            ExecWithRootCertificate(() => result = action());
            return result;
        }

        /// <summary>
        /// Creates a request object and sets credentials only for the HTTP protocol, using
        /// Kerberos, user name and password, or a client certificate hash depending on
        /// AuthenticationType. Other protocols get no credential call.
        /// </summary>
        private dynamic CreateRequest()
        {
            dynamic certificateRequest = ComHelper.CreateComObject(CertRequestClassId);
            if (_authorityConfiguration.Protocol == AdcsProtocol.Http && _authorityConfiguration.AuthenticationType == AdcsAuthenticationType.Windows)
            {
                certificateRequest.SetCredential(
                    0, X509EnrollmentAuthFlags.X509AuthKerberos, null, null);
            }
            else if (_authorityConfiguration.Protocol == AdcsProtocol.Http && _authorityConfiguration.AuthenticationType == AdcsAuthenticationType.Basic)
            {
                string userName = _authorityConfiguration.AuthenticationType == AdcsAuthenticationType.Basic ? _authorityConfiguration.UserName : null;
                string password = (string)(_authorityConfiguration.AuthenticationType == AdcsAuthenticationType.Basic ? _authorityConfiguration.Password : null);
                certificateRequest.SetCredential(0, X509EnrollmentAuthFlags.X509AuthUsername, userName, password);
            }
            else if (_authorityConfiguration.Protocol == AdcsProtocol.Http && _authorityConfiguration.AuthenticationType == AdcsAuthenticationType.Certificate)
            {
                if (_userCredentialsCertificate == null)
                {
                    throw new InvalidOperationException("User certificate is missing. Unable to create request.");
                }

                X509Store store = null;
                try
                {
                    // Registering user certificate as think it's required for Windows CA to authentication
                    store = InstallCertificate(
                        _userCredentialsCertificate, StoreName.My, StoreLocation.LocalMachine, reinstallAlreadyInstalledCertificate: true);
                    // The credential is identified by the certificate's 20-byte thumbprint hash
                    // rather than by the certificate object.
                    certificateRequest.SetCredential(
                        0, X509EnrollmentAuthFlags.X509AuthCertificate, GetCertificateHash(_userCredentialsCertificate), null);
                    
                }
                finally
                {
                    if (store != null)
                    {
                        UninstalCertificate(_userCredentialsCertificate, store);
                    }
                }
            }

            return certificateRequest;
        }

        /// <summary>
        /// Fetches an issued certificate by request id and attaches the given private key to it, so
        /// the caller receives a certificate with its key; returns null when the disposition is not
        /// issued.
        /// </summary>
        private X509Certificate2 RetrieveCertificate(int requestId, AsymmetricAlgorithm privateKey)
        {
            dynamic certificateRequest = CreateRequest();
            var address = GetCertAuthorityAddress(_authorityConfiguration);
            var requestDisposition = (int)certificateRequest.RetrievePending(requestId, address);
            if (requestDisposition == DispositionIssued)
            {
                // Retrieve the certificate in base64 encoded format
                string certificate = certificateRequest.GetCertificate(CertificateOutputBase64);
                X509Certificate2 result = new X509Certificate2(Convert.FromBase64String(certificate), "DRATAVO", X509KeyStorageFlags.Exportable);
                result.PrivateKey = privateKey;
                return result;
            }

            return null;
        }

        /// <summary>
        /// Returns the opened Root store only when this call added the root certificate; returns
        /// null when no root certificate is configured or one with the same serial number is
        /// already present.
        /// </summary>
        private X509Store InstallRootCertificate()
        {
            if (_rootCertificate != null)
            {
                var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                store.Open(OpenFlags.ReadWrite);

                var found = store.Certificates.OfType<X509Certificate2>().FirstOrDefault(c => c.SerialNumber == _rootCertificate.SerialNumber);
                if (found != null)
                {
                    return null;
                }

                store.Add(_rootCertificate);
                return store;
            }

            return null;
        }

        /// <summary>
        /// Removes the root certificate only when a store was returned by InstallRootCertificate,
        /// which leaves certificates that were already installed in place.
        /// </summary>
        private void UninstallRootCertificate(X509Store store)
        {
            if (store != null && _rootCertificate != null)
            {
                store.Remove(_rootCertificate);
            }
        }

        #endregion
    }
}
