/*
 * Wraps a collection of email accounts as a device configuration section. It forwards
 * certificate-dependency queries and removals to each account. Every operation treats a null
 * Accounts as no accounts, but Validate reports it as a missing mandatory parameter.
 * RecoverSensitiveData matches each account to an account in other sections by unique
 * characteristic, ignoring case. It then lets the account restore its sensitive values from that
 * match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class EmailSection : DeviceConfigurationSection, ICertificateClient, IConfigurationWithSensitiveData
    {
        public IEnumerable<EmailAccount> Accounts { get; set; }

        #region ICertificateClient Members
        public bool UsesCertificateTemplate(int certificateTemplateId)
        {
            // True as soon as any account references the template. A null list gives false.
            return Accounts != null && Accounts.Any(a => a.UsesCertificateTemplate(certificateTemplateId));
        }

        public bool UsesCertificateFile(int certificateFileId)
        {
            return Accounts != null && Accounts.Any(a => a.UsesCertificateFile(certificateFileId));
        }

        public void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (Accounts != null)
            {
                foreach (var account in Accounts)
                {
                    // Only accounts that report using the template are asked to remove it.
                    if (account.UsesCertificateTemplate(certificateTemplateId))
                    {
                        account.RemoveCertificateTemplateDependency(certificateTemplateId);
                    }
                }
            }
        }

        public void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (Accounts != null)
            {
                foreach (var account in Accounts)
                {
                    if (account.UsesCertificateFile(certificateFileId))
                    {
                        account.RemoveCertificateFileDependency(certificateFileId);
                    }
                }
            }
        }

        public void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            // The argument is checked before Accounts, so a null argument throws even when there
            // are no accounts.
            if (retrievalMethods == null)
            {
                throw new ArgumentNullException("retrievalMethods");
            }

            if (Accounts != null)
            {
                // Materialized once so every account receives the same array instead of
                // re-enumerating the caller's sequence.
                var methods = retrievalMethods.ToArray();
                foreach (var account in Accounts)
                {
                    account.RemoveAllCertificateDependencies(methods);
                }
            }
        }
        #endregion

        #region IValidatable Members

        /// <summary>
        /// Iterator method, so nothing runs until the result is enumerated. It yields at most one
        /// exception.
        /// </summary>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            if (Accounts == null)
            {
                yield return BusinessLogicException.MissingMandatoryParameter("Accounts");
            }
        }

        #endregion

        /// <summary>
        /// Also an iterator, so the lookup and recovery happen only while the caller enumerates the
        /// result.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            if (Accounts != null)
            {
                // Lazy defers building the lookup until the first account is processed, so an
                // empty Accounts never touches configurationSections. ToDictionary throws if two
                // accounts across the sections share a characteristic differing only in case, such
                // as "A" and "a".
                var accounts =
                    new Lazy<Dictionary<string, EmailAccount>>(() => (configurationSections == null)
                        ? new Dictionary<string, EmailAccount>()
                        : configurationSections.OfType<EmailSection>().SelectMany(s => s.Accounts).ToDictionary(
                            a => a.UniqueCharacteristic, a => a, StringComparer.OrdinalIgnoreCase));

                foreach (var account in Accounts)
                {
                    EmailAccount existingAccount;
                    // When no match is found, existingAccount stays null and the account's
                    // recovery is called with null.
                    accounts.Value.TryGetValue(account.UniqueCharacteristic, out existingAccount);

                    foreach (var exception in account.RecoverSensitiveData(existingAccount))
                        yield return exception;
                }
            }
        }
    }
}
