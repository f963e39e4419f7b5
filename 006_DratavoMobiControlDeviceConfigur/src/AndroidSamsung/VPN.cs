/*
 * Models a container-only VPN section for AndroidPlus devices that holds account-bound
 * connections, each with an account name, a global flag and a set of market apps. The section
 * reports its account count and uses the first connection's account as its unique characteristic.
 * Split breaks it into single-connection sections that copy the container, enabled state, update
 * time and origin id. A null Connections list is treated throughout as empty.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class ContainerVPNConnection
    {
        public string Account { get; set; }

        public bool IsGlobal { get; set; }

        /// <summary>
        /// 	Gets or sets applications.
        /// </summary>
        /// <value>
        /// 	The applications.
        /// </value>
        public IEnumerable<MarketApp> Applications { get; set; }
    }

    public class ContainerVPNSection : DeviceConfigurationSection, IMultipleAccountConfiguration, IUniquelyCharacterized, ISupportedOnContainer
    {
        public IEnumerable<ContainerVPNConnection> Connections { get; set; }

        public int NumberOfAccounts
        {
            get { return Connections == null ? 0 : Connections.ToArray().Length; }
        }

        public string UniqueCharacteristic
        {
            get
            {
                // A null first element also yields an empty string rather than throwing on its
                // Account.
                return Connections != null && (Connections.ToArray().FirstOrDefault() != null)
                    ? Connections.ToArray().First().Account
                    : string.Empty;
            }
        }

        public override DeviceFamily DeviceFamily
        {
            get
            {
                return DeviceFamily.AndroidPlus;
            }
        }

        public bool IsApplicableToContainerOnly
        {
            get { return true; }
        }

        public DeviceConfigurationSection[] Split()
        {
            if (Connections != null)
            {
                // Example: three connections yield three sections, each reporting NumberOfAccounts
                // 1 and its own account as UniqueCharacteristic.
                return Connections.Select(c => new ContainerVPNSection
                {
                    Connections = new[] { c },
                    ContainerId = ContainerId,
                    IsEnabled = IsEnabled,
                    LastUpdate = LastUpdate,
                    OriginLogicalId = OriginLogicalId

                }).Cast<DeviceConfigurationSection>().ToArray();
            }
            return new DeviceConfigurationSection[] { };
        }

        public System.Type[] GetSubtypes()
        {
            if (Connections != null)
            {
                return Connections.Select(c => c.GetType()).ToArray();
            }
            return new System.Type[] { };
        }

        public bool ContainsSubtype(System.Type accountType)
        {
            // Compares exact runtime types, so a subclass of accountType does not count as a
            // match.
            return Connections != null && Connections.Any(c => c.GetType() == accountType);
        }
    }
}
