/*
 * Adds account-based identity, naming, counting and splitting to the shared email section for
 * Windows Phone, reading everything from the inherited Accounts sequence. The first account alone
 * supplies UniqueCharacteristic and UserSpecifiedName, and Split yields one section per account.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    using System;
    using System.Linq;
    using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
    using Dratavo.MobiControl.Entities;

    /// <summary>
    /// Email configuration section for Windows Phone.
    /// </summary>
    public class EmailSection : Common.EmailSection, IMultipleAccountConfiguration, IUniquelyCharacterized, IHaveUserSpecifiedName
    {
        #region Public Properties

        public string UniqueCharacteristic
        {
            // Returns an empty string when Accounts is null or empty, or when its first entry is
            // null.
            get { return (this.Accounts != null && this.Accounts.ToArray().FirstOrDefault() != null ? this.Accounts.ToArray().First().UniqueCharacteristic : string.Empty); }
        }

        public int NumberOfAccounts => this.Accounts?.ToArray().Length ?? 0;

        #endregion

        #region Public Methods

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }

        public string UserSpecifiedName
        {
            get { return (this.Accounts != null && this.Accounts.ToArray().FirstOrDefault() != null ? this.Accounts.ToArray().First().AccountName : string.Empty); }
        }

        public DeviceConfigurationSection[] Split()
        {
            // Each split section reuses the same account object and copies the container, enabled
            // state, update time and origin. A null Accounts gives an empty array rather than
            // null.
            return this.Accounts?.Select(c => new EmailSection
            {
                Accounts = new[]
                {
                    c
                },
                ContainerId = this.ContainerId,
                IsEnabled = this.IsEnabled,
                LastUpdate = this.LastUpdate,
                OriginLogicalId = this.OriginLogicalId
            }).Cast<DeviceConfigurationSection>().ToArray() ?? new DeviceConfigurationSection[] { };
        }

        public Type[] GetSubtypes()
        {
            // Returns the runtime type of every account, duplicates included. ContainsSubtype
            // below compares types with ==, so only an exact type match counts, not a base type.
            return this.Accounts != null
                ? this.Accounts.Select(c => c.GetType()).ToArray()
                : new Type[] { };
        }

        public bool ContainsSubtype(Type accountType)
        {
            return this.Accounts != null && this.Accounts.Any(c => c.GetType() == accountType);
        }

        #endregion
    }
}
