/*
 * Groups LDAP accounts for iOS so they can be handled as one section or as one section per
 * account. The first account supplies the section's identifying host name and display name. Split
 * copies the shared fields onto single-account sections. RecoverSensitiveData pairs each account
 * with an earlier one by host name, so a password left out of an update can be restored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class LDAPSection : DeviceConfigurationSection, IMultipleAccountConfiguration, IUniquelyCharacterized, IHaveUserSpecifiedName, IConfigurationWithSensitiveData
    {
        public IEnumerable<LDAPAccount> Accounts { get; set; }

        /// <summary>
        /// Host name of the first account, or an empty string when Accounts is null, empty or
        /// starts with a null entry; later accounts never affect it.
        /// </summary>
        public string UniqueCharacteristic
        {
            get
            {
                if (Accounts != null && Accounts.ToArray().FirstOrDefault() != null)
                {
                    return Accounts.ToArray().First().HostName;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Counts by copying Accounts to an array, so a lazy sequence is enumerated on each read;
        /// null counts as zero.
        /// </summary>
        public int NumberOfAccounts
        {
            get
            {
                if (Accounts == null)
                {
                    return 0;
                }

                return Accounts.ToArray().Length;
            }
        }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        public override bool IsNativeMdmPayload
        {
            get { return true; }
        }

        /// <summary>
        /// Follows the same rule as UniqueCharacteristic but returns the first account's
        /// Description.
        /// </summary>
        public string UserSpecifiedName
        {
            get
            {
                if (Accounts != null && Accounts.ToArray().FirstOrDefault() != null)
                {
                    return Accounts.ToArray().First().Description;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Example: a section with three accounts yields three sections, each holding one account
        /// plus the same ContainerId, IsEnabled, LastUpdate and OriginLogicalId. Null Accounts
        /// gives an empty array.
        /// </summary>
        public DeviceConfigurationSection[] Split()
        {
            if (Accounts != null)
            {
                return Accounts.Select(c => new LDAPSection
                {
                    Accounts = new[] { c },
                    ContainerId = ContainerId,
                    IsEnabled = IsEnabled,
                    LastUpdate = LastUpdate,
                    OriginLogicalId = OriginLogicalId
                }).Cast<DeviceConfigurationSection>().ToArray();
            }

            return new DeviceConfigurationSection[] { };
        }

        public Type[] GetSubtypes()
        {
            if (Accounts != null)
            {
                return Accounts.Select(c => c.GetType()).ToArray();
            }

            return new Type[] { };
        }

        public bool ContainsSubtype(Type accountType)
        {
            return Accounts != null && Accounts.Any(c => c.GetType() == accountType);
        }

        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // Built lazily, so the earlier sections are read only once some account has a host
            // name. Keys compare case-insensitively, so host names that differ only in case match.
            // ToDictionary throws from Value if two earlier accounts share a host name under that
            // comparison.
            var hostWithAccounts = new Lazy<Dictionary<string, LDAPAccount>>(() => configurationSections == null
                                                                                        ? new Dictionary<string, LDAPAccount>()
                                                                                        : configurationSections
                                                                                            .OfType<LDAPSection>()
                                                                                            .SelectMany(s => s.Accounts)
                                                                                            .Where(a => a.HostName != null)
                                                                                            .ToDictionary(a => a.HostName, a => a, StringComparer.OrdinalIgnoreCase));

            // No accounts means nothing to recover, and because the dictionary is lazy, the
            // earlier sections are not read either.
            if (Accounts == null)
            {
                yield break;
            }

            foreach (var account in Accounts)
            {
                LDAPAccount previousAccount = null;
                // A miss or a missing host name leaves previousAccount null, and LDAPAccount then
                // reports an error only if the password is masked.
                if (account.HostName != null)
                {
                    hostWithAccounts.Value.TryGetValue(account.HostName, out previousAccount);
                }
                foreach (var exception in account.RecoverSensitiveData(previousAccount))
                {
                    yield return exception;
                }
            }
        }
    }
}
