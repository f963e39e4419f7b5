/*
 * Issues and revokes certificates through a remote admin web service of the certification
 * authority, using the configured service URL and admin credentials. Each public operation opens
 * its own client through GetAdminService, which connects and logs in before returning, and the
 * client is disposed once that single call is done. Issuing sends the subject as separate
 * name/value pairs and asks for the new or recovered identity as a PKCS#12 store. That store is
 * then loaded locally with the same fixed password it was protected with.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop;
using Dratavo.MobiControl.Entities.CertificateManagement;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement
{
    /// <summary>
    ///     Handles certificates in the Entrust Certification Authority.
    /// </summary>
    public class EntrustCertificationAuthorityManager : ICertificationAuthorityManager
    {
        #region Constants

        /// <summary>
        ///     The temporary password.
        /// </summary>
        private const string TempPassword = "Pa$$word_123";

        #endregion

        #region Fields

        /// <summary>
        /// Supplies the service URL and the admin user name and password; the same user name is
        /// also sent as the user id on issue and delete calls.
        /// </summary>
        private readonly EntrustConfiguration _authorityConfiguration;

        #endregion

        #region Constructors

        /// <summary>
        /// Rejects a null configuration up front, so every later member can read it without
        /// checking.
        /// </summary>
        public EntrustCertificationAuthorityManager(EntrustConfiguration authorityConfiguration)
        {
            if (authorityConfiguration == null)
            {
                throw new ArgumentNullException("authorityConfiguration");
            }

            _authorityConfiguration = authorityConfiguration;
        }

        #endregion

        #region Interface Implementations

        /// <summary>
        ///     Obtains a certificate.
        /// </summary>
        /// <param name="certificateTemplate"> The certificate template. </param>
        /// <param name="subjectParameters"> The subject parameters. </param>
        /// <returns> The certificate. </returns>
        /// <exception cref="ArgumentNullException"> Thrown if certificateTemplate is null. </exception>
        /// <exception cref="ArgumentNullException"> Thrown if subjectParameters is null. </exception>
        public X509Certificate2 GetCertificate(CertificateTemplate certificateTemplate, IDictionary<string, string> subjectParameters)
        {
            if (certificateTemplate == null)
            {
                throw new ArgumentNullException("certificateTemplate");
            }

            if (subjectParameters == null)
            {
                throw new ArgumentNullException("subjectParameters");
            }

            var subject = certificateTemplate.SubjectTemplate.ReplaceParameters(subjectParameters);

            var nameValues = new List<NameValue>();

            // Each comma-separated part becomes one name/value pair only when it splits on '='
            // into exactly two pieces. "CN=Dev1, OU=Sales" gives CN/Dev1 and OU/Sales, while a
            // part like "CN=a=b" or one with no '=' is dropped.
            string[] nameTokens = subject.Split(new[] {","}, StringSplitOptions.RemoveEmptyEntries);
            foreach (string nameToken in nameTokens)
            {
                string[] name = nameToken.Split(new[] {"="}, StringSplitOptions.RemoveEmptyEntries);
                if (name.Length == 2)
                {
                    string key = name[0].Trim();
                    string valueString = name[1].Trim();
                    nameValues.Add(new NameValue {Name = key, Value = valueString});
                }
            }

            // Asks the service to create the identity if it does not exist and to recover it if it
            // does, returning it as a P12 store protected by TempPassword.
            var parms = new UserDigitalIdParms
            {
                DigitalIdConfig = certificateTemplate.CertificationAuthorityTemplateName,
                RDNVariables = nameValues.ToArray(),
                CreateIfNotExists = true,
                RecoverIfExists = true,
                SecurityStoreType = DigitalIdSecurityStoreType.P12,
                SecurityStorePassword = TempPassword
            };

            using (AdminServiceClient serviceClient = GetAdminService())
            {
                UserDigitalIdCreateRecoverResult result = serviceClient.userDigitalIdCreateRecover(new UserDigitalIdCreateRecoverCallParms
                {
                    userid = _authorityConfiguration.UserName,
                    parms = parms
                });

                // The store is opened with the same password it was requested with; Exportable
                // lets the private key be exported again from the resulting certificate.
                return new X509Certificate2(result.SecurityStore, TempPassword, X509KeyStorageFlags.Exportable);
            }
        }

        public SignedCms GetCertificateChainUsingBinaryCsr(byte[] pkcs10Buffer, CertificateTemplate certificateTemplate)
        {
            throw new NotImplementedException();
        }

        public SignedCms GetCertificateChainUsingCsr(string csrData, CertificateTemplate certificateTemplate)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        ///     Revokes a certificate.
        /// </summary>
        /// <param name="target"> The target. </param>
        public void RevokeCertificate(string target)
        {
            // The target is sent as the DN of the digital identity to delete, under the configured
            // user id.
            using (AdminServiceClient serviceClient = GetAdminService())
            {
                serviceClient.userDigitalIdDelete(new UserDigitalIdDeleteCallParms
                {
                    DN = target,
                    userid = _authorityConfiguration.UserName
                });
            }
        }

        /// <summary>
        ///     Tests the connection to the certification authority.
        /// </summary>
        /// <returns> A value indicating wether the connection was successful. </returns>
        public bool TestConnection()
        {
            // Success means GetAdminService opened the client and logged in; a failure there
            // throws rather than returning false.
            using (GetAdminService())
            {
                return true;
            }
        }

        public string GetScepPasswordChallenge()
        {
            throw new NotImplementedException();
        }

        public string GetScepFingerprint()
        {
            return null;
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Gets the admin service.
        /// </summary>
        /// <returns> The admin service. </returns>
        private AdminServiceClient GetAdminService()
        {
            // Transport security makes the binding require an https endpoint, and cookies are
            // enabled on the binding that the login call and the following call share.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport)
            {
                AllowCookies = true
            };

            var endpoint = new EndpointAddress(_authorityConfiguration.ServiceUrl);

            var serviceClient = new AdminServiceClient(binding, endpoint);

            // increase the MAX values
            var httpBinding = serviceClient.Endpoint.Binding as BasicHttpBinding;
            // The binding read back from the endpoint is the one built above, so each reader quota
            // on it is raised to Int32.MaxValue, letting large replies such as a P12 store pass
            // the default message limits.
            if (httpBinding != null)
            {
                httpBinding.ReaderQuotas.MaxDepth = Int32.MaxValue;
                httpBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                httpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                httpBinding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
                httpBinding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
            }

            // The client is opened and then logged in, so every caller receives a client whose
            // login call has already completed; the caller owns it and disposes it.
            serviceClient.Open();

            var loginParms = new LoginParms
            {
                adminId = _authorityConfiguration.UserName,
                password = (string)_authorityConfiguration.Password
            };

            var loginCallParms = new LoginCallParms
            {
                parms = loginParms
            };

            serviceClient.login(loginCallParms);

            return serviceClient;
        }

        #endregion
    }
}
