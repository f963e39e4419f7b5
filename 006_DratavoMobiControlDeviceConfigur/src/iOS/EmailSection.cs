/*
 * Adapts the common email section for iOS as a configuration of several accounts. The count,
 * display name and unique characteristic all come from the Accounts sequence, and the first
 * account supplies the name and characteristic. Split breaks a multi-account section into one
 * section per account.
 */
#region

using System;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceConfiguration;

#endregion

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Configuration section holding properties for the Email Settings feature.
    /// </summary>
    public class EmailSection : Common.EmailSection,
        IMultipleAccountConfiguration,
        IUniquelyCharacterized,
        IHaveUserSpecifiedName
    {
        public int NumberOfAccounts
        {
            get
            {
                if (Accounts == null)
                {
                    return 0;
                }

                // Counting goes through ToArray, which enumerates Accounts again on every read.
                return Accounts.ToArray().Length;
            }
        }

        public string UniqueCharacteristic
        {
            get
            {
                // An empty string is returned when Accounts is null, empty, or starts with a null
                // entry; otherwise the first account's own characteristic is returned.
                if (Accounts != null && Accounts.ToArray().FirstOrDefault() != null)
                {
                    return Accounts.ToArray().First().UniqueCharacteristic;
                }

                return string.Empty;
            }
        }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        public override bool IsNativeMdmPayload
        {
            get
            {
                return true;
            }
        }
        
        public string UserSpecifiedName
        {
            get
            {
                // The same first-account rule applies here: the first account's AccountName, or an
                // empty string when there is none.
                if (Accounts != null && Accounts.ToArray().FirstOrDefault() != null)
                {
                    return Accounts.ToArray().First().AccountName;
                }

                return string.Empty;
            }
        }


        public DeviceConfigurationSection[] Split()
        {
            if (Accounts != null)
            {
                // Each account gets its own section with a one-element Accounts array and the
                // copied container, enable flag, update time and origin id. Two accounts give two
                // sections.
                return Accounts.Select(c => new EmailSection
                {
                    Accounts = new[] { c },
                    ContainerId = ContainerId,
                    IsEnabled = IsEnabled,
                    LastUpdate = LastUpdate,
                    OriginLogicalId = OriginLogicalId
                }).Cast<DeviceConfigurationSection>().ToArray();
            }
      
            return new DeviceConfigurationSection[0];
        }

        public Type[] GetSubtypes()
        {
            if (Accounts != null)
            {
                return Accounts.Select(c => c.GetType()).ToArray();
            }

            return new Type[0];
        }

        public bool ContainsSubtype(Type accountType)
        {
            // The match is by exact runtime type; a null Accounts gives false.
            return Accounts != null && Accounts.Any(c => c.GetType() == accountType);
        }
    }
}
