/*
 * Base for builders that turn a certificate template and subject values into a request message
 * plus its private key, packaged as KeyRequestData, with a separate path for renewing an existing
 * certificate. Each subclass reports through IsSupportedByOs whether it can run on the current
 * system. The enrollment agent certificate given to the constructor is kept for subclasses to
 * read.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Dratavo.MobiControl.Entities.CertificateManagement;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.AdcsRequestBuilders
{
    internal abstract class AdcsRequestBuilder
    {
        #region Fields

        private readonly X509Certificate2 _enrollmentAgentCertificate;

        #endregion

        #region Properties

        public X509Certificate2 EnrollmentAgentCertificate
        {
            get
            {
                return _enrollmentAgentCertificate;
            }
        }

        public abstract bool IsSupportedByOs { get; }

        #endregion

        #region Constructors

        protected AdcsRequestBuilder(X509Certificate2 enrollmentAgentCertificate)
        {
            _enrollmentAgentCertificate = enrollmentAgentCertificate;
        }

        #endregion

        #region Methods

        public abstract KeyRequestData GetRequestMessage(
            CertificateTemplate certificateTemplate,
            IDictionary<string, string> subjectParameters,
            int providerType,
            bool machineContext);

        public abstract KeyRequestData GetRenewalRequestMessage(X509Certificate2 certificate, bool machineContext);

        /// <summary>
        /// Any '%' left after substitution counts as an unresolved device or user reference, so
        /// even a percent sign inside a substituted value makes this throw.
        /// </summary>
        protected static string ProcessSubjectParameters(string subjectTemplate, IDictionary<string, string> subjectParameters)
        {
            string subject = subjectTemplate.ReplaceParameters(subjectParameters);
            if (subject.IndexOf('%') >= 0)
            {
                throw new InvalidOperationException("Cannot resolve all device/user references in the subject line.");
            }
            return subject;
        }

        /// <summary>
        /// Splits the resolved subject on commas, then each part on '=', and returns the trimmed
        /// value of the first part whose key is cn in any case. For example, "CN=Dev1, O=Org"
        /// yields "Dev1", and "cn=a=b" yields "a" because only the first two pieces are read.
        /// </summary>
        protected static string ExtractRequester(string subjectTemplate, IDictionary<string, string> subjectParameters)
        {
            string subject = ProcessSubjectParameters(subjectTemplate, subjectParameters);

            string[] nameTokens = subject.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var nameToken in nameTokens)
            {
                var name = nameToken.Split(new[] {"="}, StringSplitOptions.RemoveEmptyEntries);
                if (name.Length >= 2)
                {
                    if (string.Equals(name[0].Trim(), "cn" /* common name */, StringComparison.OrdinalIgnoreCase))
                    {
                        return name[1].Trim();
                    }
                }
            } 

            return subjectTemplate;
        }

        #endregion
    }
}
