/*
 * Groups iOS calendar accounts into one section and uses the first account's host name and
 * description as the section's identity. Split yields one single-account section per account,
 * copying four shared base values. RecoverSensitiveData finds each account's saved counterpart by
 * host name, ignoring case, and lets that counterpart restore the Password, passing on any
 * validation errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class CalendarSection : DeviceConfigurationSection, IMultipleAccountConfiguration, IUniquelyCharacterized, IHaveUserSpecifiedName, IConfigurationWithSensitiveData
    {
        /// <summary>
        /// Cached delegate for GetSubtypes that maps each account to its runtime type.
        /// </summary>
        private static readonly Func<CalendarAccount, Type> _getAccountType = c => c.GetType();

        /// <summary>
        /// Gets or sets the Accounts
        /// </summary>
        /// <value>
        /// The Accounts
        /// </value>
        public IEnumerable<CalendarAccount> Accounts { get; set; }

        /// <summary>
        /// A null list counts as zero; otherwise the sequence is copied to an array on every read.
        /// </summary>
        public int NumberOfAccounts => Accounts == null ? 0 : Accounts.ToArray().Length;

        /// <summary>
        /// Gives an empty string when Accounts is null, empty, or starts with a null entry.
        /// Otherwise it gives the first account's HostName, even when that is null.
        /// </summary>
        public string UniqueCharacteristic => Accounts != null && Accounts.ToArray().FirstOrDefault() != null
            ? Accounts.ToArray().First().HostName
            : string.Empty;

        /// <summary>
        /// Gets the device family.
        /// </summary>
        /// <value>
        /// The device family.
        /// </value>
        public override DeviceFamily DeviceFamily => DeviceFamily.iOS;
        public override bool IsNativeMdmPayload => true;

        public string UserSpecifiedName => Accounts != null && Accounts.ToArray().FirstOrDefault() != null
            ? Accounts.ToArray().First().Description
            : string.Empty;


        public DeviceConfigurationSection[] Split()
        {
            // For example, three accounts give three sections, each holding one of them, while a
            // null list gives an empty array.
            return Accounts == null
                ? new DeviceConfigurationSection[0]
                : Accounts.Select(c => new CalendarSection
                {
                    Accounts = new[] { c },
                    ContainerId = ContainerId,
                    IsEnabled = IsEnabled,
                    LastUpdate = LastUpdate,
                    OriginLogicalId = OriginLogicalId
                })
                    .Cast<DeviceConfigurationSection>()
                    .ToArray();
        }

        public Type[] GetSubtypes()
        {
            // Returns one entry per account in the same order, with duplicates kept.
            return Accounts == null
               ? new Type[0]
               : Accounts.Select(_getAccountType).ToArray();
        }

        public bool ContainsSubtype(Type accountType)
        {
            // Only an exact type match counts; a subclass of accountType is not matched.
            return Accounts != null && Accounts.Any(c => c.GetType() == accountType);
        }

        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            if (Accounts != null)
            {
                // The dictionary is built only on the first lookup, and saved accounts with null
                // host names are skipped. Two saved accounts whose host names differ only in case
                // make ToDictionary throw.
                var previousAccounts = new Lazy<Dictionary<string, CalendarAccount>>(() =>
                    configurationSections != null
                        ? configurationSections
                              .OfType<CalendarSection>()
                              .SelectMany(s => s.Accounts)
                              .Where(a => a.HostName != null)
                              .ToDictionary(a => a.HostName, a => a, StringComparer.OrdinalIgnoreCase)
                        : new Dictionary<string, CalendarAccount>());

                foreach (var account in Accounts)
                {
                    CalendarAccount previousAccount = null;
                    // A null host name skips the lookup, so that account gets no previous account
                    // and yields an error if its Password check fails.
                    if (account.HostName != null)
                    {
                        previousAccounts.Value.TryGetValue(account.HostName, out previousAccount);
                    }

                    foreach (var businessLogicException in account.RecoverSensitiveData(previousAccount))
                    {
                        yield return businessLogicException;
                    }
                }
            }
        }
    }
}
