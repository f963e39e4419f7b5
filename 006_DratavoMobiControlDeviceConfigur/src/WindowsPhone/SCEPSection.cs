/*
 * Holds Windows Phone SCEP configurations under one Name and can split them into one section per
 * configuration. NumberOfAccounts, GetSubtypes and ContainsSubtype each treat a null
 * Configurations as empty. Name doubles as UniqueCharacteristic, so the split parts keep the same
 * characteristic.
 */
using System;
using System.Linq;
using System.Web.Script.Serialization;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class SCEPSection : Model.SCEPSection, IMultipleAccountConfiguration, IUniquelyCharacterized
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }

        public string Name { get; set; }

        public int NumberOfAccounts
        {
            // ToArray enumerates the whole sequence on every read just to count it. For example,
            // three configurations give 3, and null gives 0.
            get { return Configurations == null ? 0 : Configurations.ToArray().Length; }
        }

        public string UniqueCharacteristic
        {
            get { return Name; }
        }

        /// <summary>
        /// Returns one section per configuration and copies the name, container, enabled flag,
        /// update time and origin id, so split sections keep the UniqueCharacteristic.
        /// </summary>
        public DeviceConfigurationSection[] Split()
        {
            if (Configurations != null)
            {
                // Each configuration goes into its own one-item array, so three configurations
                // produce three sections that each report NumberOfAccounts 1. Properties not
                // listed in the initializer keep the values a new SCEPSection starts with.
                return Configurations.Select(c => new SCEPSection
                {
                    Configurations = new[] { c },
                    Name = Name,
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
            if (Configurations != null)
            {
                // Types are listed in configuration order with duplicates kept, so two
                // configurations of one type give two equal entries.
                return Configurations.Select(c => c.GetType()).ToArray();
            }

            return new Type[0];
        }

        public bool ContainsSubtype(Type accountType)
        {
            // This compares exact runtime types, so a configuration whose type derives from
            // accountType does not match.
            return Configurations != null && Configurations.Any(c => c.GetType() == accountType);
        }
    }
}
