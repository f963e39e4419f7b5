/*
 * Extends the common email section for the AndroidPlus family and exposes its account list through
 * several interfaces. The account count, unique characteristic and user-specified name are all
 * derived from Accounts. The characteristic and name come from the first account only, and fall
 * back to 0 or an empty string when the list is null or empty. Split breaks one section into one
 * section per account. GetSubtypes and ContainsSubtype report the runtime types of the accounts.
 */
using System;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using Dratavo.Utilities;
using Dratavo.MobiControl.Entities.DeviceConfiguration;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class EmailSection : Common.EmailSection, ISupportedOnContainer, IMultipleAccountConfiguration, IUniquelyCharacterized, IHaveUserSpecifiedName
    {
        public int NumberOfAccounts
        {
            get
            {
                // ToArray enumerates the whole sequence to count it, so a lazy Accounts source is
                // evaluated each time this is read.
                return Accounts == null ? 0 : Accounts.ToArray().Length;
            }
        }

        public string UniqueCharacteristic
        {
            get
            {
                // An empty string is returned when Accounts is null, empty, or starts with a null
                // element.
                return Accounts != null && Accounts.ToArray().FirstOrDefault() != null ? Accounts.ToArray().First().UniqueCharacteristic : string.Empty;
            }
        }

        public override Entities.DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.AndroidPlus; }
        }

        public bool IsApplicableToContainerOnly
        {
            get { return false; }
        }

        #region IHaveUserSpecifiedName Members
        public string UserSpecifiedName
        {
            get
            {
                return Accounts != null && Accounts.ToArray().FirstOrDefault() != null ? Accounts.ToArray().First().AccountName : string.Empty;
            }
        }
        #endregion

        #region ISupportedOnContainer Members

        /// <summary>
        /// Example: a section with three accounts yields three sections, each holding a one-element
        /// array. Each copies ContainerId, IsEnabled, LastUpdate and OriginLogicalId, while any
        /// other property keeps its default. A null Accounts yields an empty array.
        /// </summary>
        public DeviceConfigurationSection[] Split()
        {
            return Accounts != null
                ? Accounts.Select(
                        c =>
                            new EmailSection
                            {
                                Accounts = new[] { c }, 
                                ContainerId = ContainerId,
                                IsEnabled = IsEnabled,
                                LastUpdate = LastUpdate,
                                OriginLogicalId = OriginLogicalId
                            }).Cast<DeviceConfigurationSection>().ToArray()
                : new DeviceConfigurationSection[0];
        }
        #endregion

        #region IMultipleAccountConfiguration Members

        public Type[] GetSubtypes()
        {
            // Returns one entry per account, so duplicate types appear more than once.
            return Accounts != null
                ? Accounts.Select(c => c.GetType()).ToArray()
                : new Type[0];
        }

        public bool ContainsSubtype(Type accountType)
        {
            // The match is on the exact runtime type, so an account whose type derives from
            // accountType does not count.
            return Accounts != null && Accounts.Any(c => c.GetType() == accountType);
        }

        #endregion
    }
}
